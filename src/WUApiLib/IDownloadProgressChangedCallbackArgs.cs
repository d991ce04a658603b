/*
 * The argument object handed to a progress-changed callback, exposing only its IDownloadProgress
 * snapshot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib;

[ComImport, Guid("324FF2C6-4981-4B04-9412-57481745AB24")]
[TypeIdentifier]
public interface IDownloadProgressChangedCallbackArgs
{
	[DispId(1610743809)]
	IDownloadProgress Progress
	{
		// Returned as a COM interface pointer.
		[DispId(1610743809)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
	}
}
