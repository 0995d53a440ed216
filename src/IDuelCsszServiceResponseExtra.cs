/*
 * Holds read-only extras reached through IDuelCsszServiceResponse.Extra, pairing an XML string
 * with a data object and an Errors string.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>CsszServiceResponseExtra</c>.</para>
    /// </summary>
    [Guid("de15962f-d663-4694-8ebf-6182b151d99a")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceResponseExtra
    {
        /// <summary>
        /// DispId 0 makes this XML string the COM default member.
        /// </summary>
        [DispId(0)]
        String DzmhOdpovedXml { get; }

        [DispId(1)]
        IDuelCsszDzmhOdpovedData DzmhOdpovedData { get; }

        [DispId(2)]
        String Errors { get; }
    }
}
