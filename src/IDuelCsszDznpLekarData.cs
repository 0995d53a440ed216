using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Typ u sluzby PodaniRP-OP pro DATA0187, DATA0154, DATA0153
    /// </summary>
    [Guid("1415819e-4088-46ee-81d7-7cebacd760e0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpLekarData
    {
        /// <summary>
        /// Nazev pracovist eposkytovatele
        /// </summary>
        [DispId(0)]
        string NazevPzs { get; set; }
        /// <summary>
        /// Jmeno lekare
        /// </summary>
        [DispId(1)]
        string JmenoLekare { get; set; }
        /// <summary>
        /// Adresa pracoviste
        /// </summary>
        [DispId(2)]
        IDuelCsszDznpAdresaIcpe AdresaIcpe { get; set; }
    }
}
