/*
 * Carries the settings a caller fills in before passing the request to
 * IDuelCsszService.DznpZrusVraceniZmenSubmit. These are identifying strings, an email, a
 * test-environment switch, certificate thumbprints, a certificate file name, and the
 * CislaRozhodnuti string list.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("61fb95df-f19b-45dd-a70b-a0ad7ae9a06b")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpZrusVraceniZmenSubmitRequest
	{
        [DispId(0)]
		string ClassName { get; set; }

        [DispId(1)]
		string EType { get; set; }

        [DispId(2)]
		string VariableSymbol { get; set; }

        [DispId(3)]
		string Email { get; set; }

        [DispId(4)]
		bool IsTestEnvironment { get; set; }

        [DispId(5)]
		string SignCertificateThumbprint { get; set; }

        [DispId(6)]
		string CsszCertificateFileName { get; set; }

        /// <summary>
        /// DispIds 7 and 8 are not assigned, so late-bound callers must address the last three
        /// properties as 9, 10 and 11.
        /// </summary>
        [DispId(9)]
		string RecipientCertificateThumbprint { get; set; }

        [DispId(10)]
		string EncryptionCertificateThumbprint { get; set; }

        [DispId(11)]
		IDuelCsszDznpZrusVraceniZmenCislaRozhodnutiCollection CislaRozhodnuti { get; set; }
	}
}
