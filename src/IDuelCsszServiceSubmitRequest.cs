/*
 * Holds the settable inputs of a request that carries a finished XmlDocument. It shares ClassName,
 * EType, VariableSymbol, Email, the test flag and the certificate fields with the ENeschopenka
 * request, which has dates instead of a document.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelCsszServiceSubmitRequest</c>.</para>
    /// </summary>
    [Guid("7716CEE3-E006-4BA2-B015-27B11C0F7461")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceSubmitRequest
    {
        /// <summary>
        /// The document travels through IDispatch as a String, so it arrives as a UTF-16 BSTR
        /// rather than as bytes in an encoding of their own.
        /// </summary>
        [DispId(1)]
        String XmlDocument { get; set; }

        [DispId(2)]
        String ClassName { get; set; }

        [DispId(3)]
        String EType { get; set; }

        [DispId(4)]
        String VariableSymbol { get; set; }

        [DispId(5)]
        String Email { get; set; }

        [DispId(6)]
        Boolean IsTestEnvironment { get; set; }

        [DispId(7)]
        String SignCertificateThumbprint { get; set; }

        [DispId(8)]
        String CsszCertificateFileName { get; set; }

        [DispId(9)]
        String RecipientCertificateThumbprint { get; set; }
    }
}
