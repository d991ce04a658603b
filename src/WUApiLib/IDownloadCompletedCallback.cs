/*
 * Callback interface that the COM side calls through IUnknown rather than IDispatch when a
 * download job completes. It passes both the job and its completion arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("77254866-9F5B-4C8E-B9E2-C77A8530D64B")]
    [TypeIdentifier]
    public interface IDownloadCompletedCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invoke([In, MarshalAs(UnmanagedType.Interface)] IDownloadJob downloadJob, [In, MarshalAs(UnmanagedType.Interface)] IDownloadCompletedCallbackArgs callbackArgs);
    }
}
