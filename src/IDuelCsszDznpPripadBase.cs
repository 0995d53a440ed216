/*
 * Declares the shared dispatch members at DispIds 0–4 that IDuelCsszDznpPripadRpdpData and
 * IDuelCsszDznpPripadRpopData inherit and then redeclare with the same numbers.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("408f1fe2-342b-4821-b6df-5c560f1948b9")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPripadBase
	{
        [DispId(0)]
		string CisloRozhodnuti { get; set; }

        [DispId(1)]
		IDuelCsszDznpLekarData LekarVystavil { get; set; }

        /// <summary>
        /// Read DatumStorna together with IsDatumStornaSpecified, because a DateTime always holds
        /// some value, even when none was provided.
        /// </summary>
        [DispId(2)]
		System.DateTime DatumStorna { get; set; }

        [DispId(3)]
		bool IsDatumStornaSpecified { get; set; }

        [DispId(4)]
		string StavPripadu { get; set; }
	}
}
