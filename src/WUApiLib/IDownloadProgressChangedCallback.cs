/*
 * Callback interface, called through IUnknown, that receives a download job together with
 * progress-change arguments. Those arguments lead to an IDownloadProgress snapshot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8C3F1CDD-6173-4591-AEBD-A56A53CA77C1")]
    [TypeIdentifier]
    public interface IDownloadProgressChangedCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invoke([In, MarshalAs(UnmanagedType.Interface)] IDownloadJob downloadJob, [In, MarshalAs(UnmanagedType.Interface)] IDownloadProgressChangedCallbackArgs callbackArgs);
    }
}
