/*
 * Read-only progress snapshot for a download: an index of the update being processed, plus byte
 * totals from which a percentage can be computed. For example, 250 of 1000 bytes gives 25%.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
    [ComImport, Guid("D31A5BAC-F719-4178-9DBB-5E2CB47FD18A")]
    [TypeIdentifier]
    public interface IDownloadProgress
    {
        [DispId(1610743811)]
        int CurrentUpdateIndex
        {
            [DispId(1610743811)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Byte counts are decimal rather than int, so totals above int's 2,147,483,647 limit still
        /// fit.
        /// </summary>
        [DispId(1610743813)]
        decimal TotalBytesDownloaded
        {
            [DispId(1610743813)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610743814)]
        decimal TotalBytesToDownload
        {
            [DispId(1610743814)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
