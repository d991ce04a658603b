/*
 * Read-only installation progress: an update index within the job and that update's completion
 * percentage, both exposed as ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
    [ComImport, Guid("345C8244-43A3-4E32-A368-65F073B76F36")]
    [TypeIdentifier]
    public interface IInstallationProgress
    {
        [DispId(1610743809)]
        int CurrentUpdateIndex
        {
            [DispId(1610743809)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Held as an int, so fractional percentages cannot be represented.
        /// </summary>
        [DispId(1610743810)]
        int CurrentUpdatePercentComplete
        {
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
