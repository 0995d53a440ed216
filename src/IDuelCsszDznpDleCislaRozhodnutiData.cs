using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u vystup ze sluzby GetDleCislaRozh-04
    /// </summary>
    [Guid("558cce3f-10c0-4343-8b08-e798127cc9ab")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpDleCislaRozhodnutiData
    {
        /// <summary>
        /// Cislo rozhodnuti
        /// </summary>
        [DispId(0)]
        string CisloRozhodnuti { get; set; }
        /// <summary>
        /// Status zpracovani
        /// </summary>
        [DispId(1)]
        IDuelCsszDznpStatusData Status { get; set; }
        /// <summary>
        /// Odpoved na pozadavek
        /// </summary>
        [DispId(2)]
        IDuelCsszDznpOdpovedData OdpovedData { get; set; }
    }
}
