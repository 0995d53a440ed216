using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u sluzby PodaniRP-OP pro DATA0187, DATA0154, DATA0153
    /// </summary>
    [Guid("ab1861d9-e49b-4d9f-b4ed-4233d48ced8b")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniRpdp1Data : IDuelCsszDznpPodaniBase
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
        /// Osetrovana osoba
        /// </summary>
        [DispId(6)]
        IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }
        /// <summary>
        /// Inkurabilni stav
        /// </summary>
        [DispId(7)]
        bool InkurabilniStav { get; set; }
        /// <summary>
        /// Inkurabilni stav specifikovan
        /// </summary>
        [DispId(8)]
        bool IsInkurabilniStavSpecified { get; set; }
        /// <summary>
        /// Hospitalizace
        /// </summary>
        [DispId(9)]
        IDuelCsszDznpHospitalizaceData Hospitalizace { get; set; }
        /// <summary>
        /// Navazujici rozhodnuti
        /// </summary>
        [DispId(10)]
        bool NavazujiciRozhodnuti { get; set; }
        /// <summary>
        /// Navazujici rozhodnuti specifikovano
        /// </summary>
        [DispId(11)]
        bool IsNavazujiciRozhodnutiSpecified { get; set; }
        /// <summary>
        /// Datum od
        /// </summary>
        [DispId(12)]
        System.DateTime DatumOd { get; set; }
    }
}
