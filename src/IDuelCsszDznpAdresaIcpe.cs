using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Adresa pracoviste IČPE.
    /// </summary>
    [Guid("3433e6da-4a11-49af-80c7-7a6fa8dfd285")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDznpAdresaIcpe
    {
        /// <summary>
        /// Ulice k adrese pracoviste
        /// </summary>
        [DispId(0)]
        string Ulice { get; set; }
        /// <summary>
        /// Cislo popisne k adrese pracoviste
        /// </summary>
        [DispId(1)]
        string CisloPopisne { get; set; }
        /// <summary>
        /// Cislo orientacni k adrese pracoviste
        /// </summary>
        [DispId(2)]
        string CisloOrientacni { get; set; }
        /// <summary>
        /// Nazev obce k adrese pracoviste
        /// </summary>
        [DispId(3)]
        string NazevObce { get; set; }
        /// <summary>
        /// PSC k adrese pracoviste 
        /// </summary>
        [DispId(4)]
        string PostovniSmerovaciCislo { get; set; }
        /// <summary>
        /// Kod statu k adrese pracoviste
        /// </summary>
        [DispId(5)]
        string KodStatu { get; set; }
    }
}
