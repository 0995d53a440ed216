/*
 * Declares a late-bound COM dispatch interface for one filing record that extends
 * IDuelCsszDznpPodaniBase. It carries CisloRozhodnuti, an OpravnePodani flag, three DateTime
 * values and nested dispatch objects for StavZpracovani, LekarVystavil, OsetrovanaOsoba and
 * UdajeOsetrovaniPece.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{

    [Guid("e6be0087-2500-4602-8e9a-53244ff4f764")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniRpop1Data: IDuelCsszDznpPodaniBase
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

        /// <summary>
        /// Only a start date is declared here; the Rpop2 variant adds DatumDo at DispId 8, so the
        /// two layouts differ from that number on.
        /// </summary>
        [DispId(7)]
		System.DateTime DatumOd { get; set; }

        [DispId(8)]
		IDuelCsszDznpUdajeOsetrovaniPeceData UdajeOsetrovaniPece { get; set; }
	}
}
