/*
 * Holds the settable inputs of the VratDznpZaObdobi request. It has the shared ClassName, EType,
 * VariableSymbol, Email, test flag and certificate fields, plus a DatumOd and DatumDo range.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>VratDznpZaObdobiSubmitRequest</c>.</para>
    /// </summary>
    [Guid("5C678D9C-AFAD-4DF7-BA55-231B16946449")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszVratDznpZaObdobiSubmitRequest
    {
        /// <summary>
        /// DispId 0 makes ClassName the default member for late-bound callers.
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

        [DispId(9)]
        String RecipientCertificateThumbprint { get; set; }

        [DispId(10)]
        String EncryptionCertificateThumbprint { get; set; }

        /// <summary>
        /// DatumOd and DatumDo marshal as COM DATE values, and nothing in the interface enforces
        /// that DatumOd comes before DatumDo.
        /// </summary>
        [DispId(11)]
        DateTime DatumOd { get; set; }

        [DispId(12)]
        DateTime DatumDo { get; set; }
    }
}
