/*
 * Declares a COM interface, bound by its GUID, for reading whether a service is enabled and for
 * enabling it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WUApiLib
{
    [ComImport, Guid("673425BF-C082-4C7C-BDFD-569464B8E0CE"), TypeIdentifier]
    public interface IAutomaticUpdates
    {
        [DispId(1610743814)]
        bool ServiceEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            get;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so a COM failure here surfaces only as an
        /// exception.
        /// </summary>
        [DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableService();
    }
}
