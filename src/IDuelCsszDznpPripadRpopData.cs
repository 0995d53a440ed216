/*
 * Extends IDuelCsszDznpPripadBase in the same way as IDuelCsszDznpPripadRpdpData, restating
 * DispIds 0–4. It also carries IDuelCsszDznpUdajeOsetrovaniPeceData at DispId 6, which pushes the
 * dates and the hospital collection one number higher than in the Rpdp variant.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("5a880fe9-89a7-4244-8f58-a4f9ec61e0ee")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPripadRpopData: IDuelCsszDznpPripadBase
	{
        [DispId(0)]
		string CisloRozhodnuti { get; set; }

        [DispId(1)]
		IDuelCsszDznpLekarData LekarVystavil { get; set; }

        [DispId(2)]
		System.DateTime DatumStorna { get; set; }

        [DispId(3)]
		bool IsDatumStornaSpecified { get; set; }

        [DispId(4)]
		string StavPripadu { get; set; }
        
        [DispId(5)]
		IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }
        
        [DispId(6)]
		IDuelCsszDznpUdajeOsetrovaniPeceData UdajeOsetrovaniPece { get; set; }

        /// <summary>
        /// DatumOd sits at DispId 7 here but at 6 in the Rpdp variant, so code that dispatches by
        /// number cannot treat the two case types interchangeably.
        /// </summary>
        [DispId(7)]
		System.DateTime DatumOd { get; set; }

        [DispId(8)]
		System.DateTime TrvaniKeDni { get; set; }

        [DispId(9)]
		bool IsTrvaniKeDniSpecified { get; set; }

        [DispId(10)]
		System.DateTime DatumDo { get; set; }

        [DispId(11)]
		bool IsDatumDoSpecified { get; set; }

        [DispId(12)]
		IDuelCsszDznpHospitalizaceCollection Hospotalizace { get; set; }
	}
}
