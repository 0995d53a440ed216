/*
 * Holds the settable inputs of a request that has no XML document but a variable symbol, DateFrom
 * and DateTo, and several certificate references. The interface is dispatch-only, so late-bound
 * COM callers reach each property through its DispId.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelCsszServiceENeschopenkaSubmitRequest</c>.</para>
    /// </summary>
    [Guid("292A8C52-791E-4CEB-907A-3A27323351D4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceENeschopenkaSubmitRequest
    {
        [DispId(1)]
        String VariableSymbol { get; set; }

        /// <summary>
        /// DateTime crosses IDispatch as a COM DATE, so callers pass both bounds as plain date
        /// values and must keep the pair in order themselves.
        /// </summary>
        [DispId(2)]
        DateTime DateFrom { get; set; }

        [DispId(3)]
        DateTime DateTo { get; set; }

        [DispId(4)]
        String ClassName { get; set; }

        [DispId(5)]
        String EType { get; set; }

        [DispId(6)]
        String Email { get; set; }

        [DispId(7)]
        Boolean IsTestEnvironment { get; set; }

        [DispId(8)]
        String EncryptionCertificateThumbprint { get; set; }

        [DispId(9)]
        String SignCertificateThumbprint { get; set; }

        [DispId(10)]
        String CsszCertificateFileName { get; set; }

        [DispId(11)]
        String RecipientCertificateThumbprint { get; set; }
    }
}
