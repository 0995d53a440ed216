/*
 * Extends IDuelCsszDznpPripadBase by restating its five members at DispIds 0–4. It adds
 * OsetrovanaOsoba, a DatumOd start date, two optional dates each paired with an Is...Specified
 * flag, and a nested IDuelCsszDznpHospitalizaceCollection.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("dd516151-9b51-49ff-bbe2-a6ea2c54985e")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPripadRpdpData: IDuelCsszDznpPripadBase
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
		System.DateTime DatumOd { get; set; }

        /// <summary>
        /// TrvaniKeDni and DatumDo are both optional, so check each one's paired flag before using
        /// either date.
        /// </summary>
        [DispId(7)]
		System.DateTime TrvaniKeDni { get; set; }

        [DispId(8)]
		bool IsTrvaniKeDniSpecified { get; set; }

        [DispId(9)]
		System.DateTime DatumDo { get; set; }

        [DispId(10)]
		bool IsDatumDoSpecified { get; set; }

        /// <summary>
        /// Hospitalizace is a dispatch collection object, not an array, so callers walk it through
        /// its own members.
        /// </summary>
        [DispId(11)]
		IDuelCsszDznpHospitalizaceCollection Hospitalizace { get; set; }
	}
}
