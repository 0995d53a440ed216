/*
 * Holds the settable inputs of the VratDznpDleCislaRozhodnuti request. It has the shared
 * ClassName, EType, VariableSymbol, Email, test flag and certificate fields, plus a
 * CislaRozhodnuti collection where other requests have an XML document or dates.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>VratDznpDleCislaRozhodnutiSubmitRequest</c>.</para>
    /// </summary>
    [Guid("41F78ED1-A536-468A-A23B-4D5DA13A3797")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszVratDznpDleCislaRozhodnutiSubmitRequest
    {
        /// <summary>
        /// ClassName at DispId 0 is the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        String ClassName { get; set; }

        [DispId(1)]
        String EType { get; set; }

        [DispId(2)]
        String VariableSymbol { get; set; }

        [DispId(3)]
        String Email { get; set; }

        [DispId(4)]
        Boolean IsTestEnvironment { get; set; }

        [DispId(5)]
        String SignCertificateThumbprint { get; set; }

        [DispId(6)]
        String CsszCertificateFileName { get; set; }

        /// <summary>
        /// DispIds only need to be unique within this interface, but callers bound by number break
        /// if an existing number is changed.
        /// </summary>
        [DispId(9)]
        String RecipientCertificateThumbprint { get; set; }

        [DispId(10)]
        String EncryptionCertificateThumbprint { get; set; }

        [DispId(11)]
        IDuelCsszDznpDleCislaRozhodnutiRequestCollection CislaRozhodnuti { get; set; }
    }
}
