using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Zakladni typ pro sluzbu PridaniPodaniHDSG
    /// </summary>
    [Guid("e1c4d807-421e-435d-88f8-86894c7dfffb")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniBase
    {
        /// <summary>
        /// Cislo rozhodnuti
        /// </summary>
        [DispId(0)]
        string CisloRozhodnuti { get; set; }
        /// <summary>
        /// Opravne podani
        /// </summary>
        [DispId(1)]
        bool OpravnePodani { get; set; }
        /// <summary>
        /// Datum vystaveni
        /// </summary>
        [DispId(2)]
        System.DateTime DatumVystaveni { get; set; }
        /// <summary>
        /// Datum prijeti
        /// </summary>
        [DispId(3)]
        System.DateTime DatumPrijeti { get; set; }
        /// <summary>
        /// Stav zpracovani
        /// </summary>
        [DispId(4)]
        IDuelCsszDznpStavZpracovani StavZpracovani { get; set; }
        /// <summary>
        /// Lekar, ktery podani vystavil
        /// </summary>
        [DispId(5)]
        IDuelCsszDznpLekarData LekarVystavil { get; set; }
    }
}
