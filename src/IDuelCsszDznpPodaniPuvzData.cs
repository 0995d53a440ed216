using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u sluzby PodaniRP-OP pro DATA0187, DATA0154, DATA0153
    /// </summary>
    [Guid("1126bc57-6c21-46fe-8a79-6826de55d433")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpPodaniPuvzData
    {
        /// <summary>
        /// Cislo rozhodnuti
        /// </summary>
        [DispId(0)]
        string CisloRozhodnuti { get; set; }
        /// <summary>
        /// Jec
        /// </summary>
        [DispId(1)]
        string Jec { get; set; }
        /// <summary>
        /// Jmeno skoly
        /// </summary>
        [DispId(2)]
        string SkolaNazev { get; set; }
        /// <summary>
        /// Ico skoly
        /// </summary>
        [DispId(3)]
        string SkolaIco { get; set; }
        /// <summary>
        /// Datum od
        /// </summary>
        [DispId(4)]
        DateTime DatumOd { get; set; }
        /// <summary>
        /// Datum do
        /// </summary>
        [DispId(5)]
        DateTime DatumDo { get; set; }
        /// <summary>
        /// Datum vystaveni
        /// </summary>
        [DispId(6)]
        DateTime DatumVystaveni { get; set; }
        /// <summary>
        /// Zmenove podani
        /// </summary>
        [DispId(7)]
        bool ZmenovePodani { get; set; }
        /// <summary>
        /// Stav storno
        /// </summary>
        [DispId(8)]
        bool StavStorno { get; set; }
    }
}
