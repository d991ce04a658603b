/*
 * Download priority levels passed to COM as integers, ordered from 1 (lowest) to 4 (highest).
 */
using System.Runtime.InteropServices;

namespace WUApiLib
{
    [TypeIdentifier("b596cc9f-56e5-419e-a622-e01bb457431e", "WUApiLib.DownloadPriority")]
    public enum DownloadPriority
    {
        dpLow = 1,
        dpNormal = 2,
        dpHigh = 3,
        dpExtraHigh = 4
    }
}
