/*
 * Exposes the updates belonging to a download job, the same job object that the download callbacks
 * receive.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
    [ComImport, Guid("C574DE85-7358-43F6-AAE8-8697E62D8BA7")]
    [TypeIdentifier]
    public interface IDownloadJob
    {
        [DispId(1610743811)]
        UpdateCollection Updates
        {
            // Marshalled as a COM interface pointer wrapped in the UpdateCollection type.
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
