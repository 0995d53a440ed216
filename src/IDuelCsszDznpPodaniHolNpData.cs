using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u sluzby PodaniRP-OP pro DATA0187, DATA0154, DATA0153
    /// </summary>
    [Guid("9ee866e9-e86c-4aab-93ab-cf240c75e5d0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniHolNpData : IDuelCsszDznpPodaniBase
    {
        /// <summary>
        /// Cislo rozhodnuti
        /// </summary>
        [DispId(0)]
        new string CisloRozhodnuti { get; set; }
        /// <summary>
        /// Opravne podani
        /// </summary>
        [DispId(1)]
        new bool OpravnePodani { get; set; }
        /// <summary>
        /// Datum vystaveni
        /// </summary>
        [DispId(2)]
        new System.DateTime DatumVystaveni { get; set; }
        /// <summary>
        /// Datum prijeti
        /// </summary>
        [DispId(3)]
        new System.DateTime DatumPrijeti { get; set; }
        /// <summary>
        /// Stav zpracovani
        /// </summary>
        [DispId(4)]
        new IDuelCsszDznpStavZpracovani StavZpracovani { get; set; }
        /// <summary>
        /// Lekar, ktery podani vystavil
        /// </summary>
        [DispId(5)]
        new IDuelCsszDznpLekarData LekarVystavil { get; set; }
        /// <summary>
        /// Pojistenec
        /// </summary>
        [DispId(6)]
        IDuelCsszDznpOsobaData Pojistenec { get; set; }
        /// <summary>
        /// Zmena hospitalizace
        /// </summary>
        [DispId(7)]
        IDuelCsszDznpZmenaHospitalizaceData ZmenaHospitalizace { get; set; }
        /// <summary>
        /// Prevzeti do pece
        /// </summary>
        [DispId(8)]
        IDuelCsszDznpPrevzetiDoPeceData PrevzetiDoPece { get; set; }
    }
}
