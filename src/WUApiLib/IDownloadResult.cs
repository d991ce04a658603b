/*
 * Reports the outcome of a download as an OperationResultCode, read through a single get-only COM
 * property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
    [ComImport, Guid("DAA4FDD0-4727-4DBE-A1E7-745DCA317144")]
    [TypeIdentifier]
    public interface IDownloadResult
    {
        [DispId(1610743810)]
        OperationResultCode ResultCode
        {
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
