/*
 * Holds the result of IDuelHealthInsurancePortalZpService.Send. It has short and long error text,
 * XmlRequest and XmlResponse strings, three further strings and an IsSupported flag, all settable.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelHealthInsurancePortalZpResponse</c>.</para>
    /// </summary>
    [Guid("7644067a-e3fa-4a15-859a-82c6715fbbca")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelHealthInsurancePortalZpResponse
    {
        [DispId(1)]
        String ErrorMessageShort { get; set; }

        [DispId(2)]
        String ErrorMessageLong { get; set; }

        [DispId(3)]
        String IdPodani { get; set; }

        [DispId(4)]
        String Chyba { get; set; }

        [DispId(5)]
        String Vystup { get; set; }

        [DispId(6)]
        String XmlRequest { get; set; }

        [DispId(7)]
        String XmlResponse { get; set; }

        /// <summary>
        /// IsSupported is a plain Boolean beside the strings, so callers read it separately from
        /// any error text.
        /// </summary>
        [DispId(8)]
        Boolean IsSupported { get; set; }
    }
}
