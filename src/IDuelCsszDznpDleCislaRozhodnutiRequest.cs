using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u GetDleCislaRozh-04 vstupu
    /// Request pro Data0484 DLE HLAVICKY POJISTENCE
    /// </summary>
    [Guid("08e4e3b8-8ab2-49d2-ac87-90c233f1009e")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpDleCislaRozhodnutiRequest
    {
        /// <summary>
        /// Cislo rozhodnuti
        /// </summary>
        [DispId(0)]
        string CisloRozhodnuti { get; set; }
        /// <summary>
        /// Pozadavek vraceni zmen v uvedenem obdobi
        /// </summary>
        [DispId(1)]
        bool VracetZmeny { get; set; }
        /// <summary>
        /// Prijmeni pacienta v Data0484
        /// </summary>
        [DispId(2)]
        string Prijmeni { get; set; }
        /// <summary>
        /// Datum narozeni
        /// </summary>
        [DispId(3)]
        DateTime DatumNarozeni { get; set; }
        /// <summary>
        /// Datum narozeni specifikovano
        /// </summary>
        [DispId(4)]
        bool IsDatumNarozeniSpecified { get; set; }
        /// <summary>
        /// Rodne cislo pacienta
        /// </summary>
        [DispId(5)]
        string RodneCislo { get; set; }
    }
}
