/*
 * Exposes the updates belonging to an installation job, the same job object that the
 * installation-completed callback receives.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
    [ComImport, Guid("5C209F0B-BAD5-432A-9556-4699BED2638A")]
    [TypeIdentifier]
    public interface IInstallationJob
    {
        [DispId(1610743811)]
        UpdateCollection Updates
        {
            // Marshalled as a COM interface pointer wrapped in UpdateCollection.
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
