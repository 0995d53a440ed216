using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u sluzby PodaniRP-OP pro DATA0187, DATA0154, DATA0153
    /// </summary>
    [Guid("50939787-e78d-49ab-ab3a-e888435f02fb")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniPdpData : IDuelCsszDznpPodaniBase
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
        IDuelCsszDznpOsobaData Pojistenka { get; set; }
        /// <summary>
        /// Datum porodu
        /// </summary>
        [DispId(7)]
        System.DateTime DatumPorodu { get; set; }
        /// <summary>
        /// Datum porodu specifikovan
        /// </summary>
        [DispId(8)]
        bool IsDatumPoroduSpecified { get; set; }
        /// <summary>
        /// Prepokladany datum porodu
        /// </summary>
        [DispId(9)]
        System.DateTime DatumOcekavanehoPorodu { get; set; }
        /// <summary>
        /// Datum porodu specifikovan
        /// </summary>
        [DispId(10)]
        bool IsDatumOcekavanehoPoroduSpecified { get; set; }
    }
}
