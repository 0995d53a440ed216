/*
 * Declares the dispatch interface for one IDuelCsszDznpPodaniBase item, the type held by
 * IDuelCsszDznpPodaniRpop2Collection. DispIds 0–7 match IDuelCsszDznpPodaniRpop1Data, but DatumDo
 * is inserted at 8, which moves UdajeOsetrovaniPece to 9.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("622c47fd-db3c-40e7-980c-1127ccd38291")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniRpop2Data: IDuelCsszDznpPodaniBase
	{
        [DispId(0)]
		string CisloRozhodnuti { get; set; }

        [DispId(1)]
		bool OpravnePodani { get; set; }

        [DispId(2)]
		System.DateTime DatumVystaveni { get; set; }

        [DispId(3)]
		System.DateTime DatumPrijeti { get; set; }

        [DispId(4)]
		IDuelCsszDznpStavZpracovani StavZpracovani { get; set; }

        [DispId(5)]
		IDuelCsszDznpLekarData LekarVystavil { get; set; }

        [DispId(6)]
		IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }

        [DispId(7)]
		System.DateTime DatumOd { get; set; }

        /// <summary>
        /// A caller that binds by DispId gets DatumDo at 8 here, whereas the same number gives
        /// UdajeOsetrovaniPece in the Rpop1 variant.
        /// </summary>
        [DispId(8)]
		System.DateTime DatumDo { get; set; }

        [DispId(9)]
		IDuelCsszDznpUdajeOsetrovaniPeceData UdajeOsetrovaniPece { get; set; }
	}
}
