using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Odpoved k mesicnimu hlaseni
    /// </summary>
    [Guid("4723cb6b-a8a8-4dc8-89ac-24b87d46c6ce")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDzmhOdpovedData
    {
        /// <summary>
        /// Variabilni symbol
        /// </summary>
        [DispId(0)]
        string VariabilniSymbol { get; }
        /// <summary>
        /// Identifikator podani
        /// </summary>
        [DispId(1)]
        string IdPodani { get; }
        /// <summary>
        /// Mesic hlaseni
        /// </summary>
        [DispId(2)]
        int Mesic { get; }
        /// <summary>
        /// Mesic specifikovan
        /// </summary>
        [DispId(3)]
        bool IsMesicSpecified { get; }
        /// <summary>
        /// Rok hlaseni
        /// </summary>
        [DispId(4)]
        int Rok { get; }
        /// <summary>
        /// Rok specifikovan
        /// </summary>
        [DispId(5)]
        bool IsRokSpecified { get; }
        /// <summary>
        /// Stav mesicniho hlaseni
        /// </summary>
        [DispId(6)]
        IDuelCsszDzmhStavMhData StavMh { get; set; }
        /// <summary>
        /// Protokoly ke zpracovani
        /// </summary>
        [DispId(7)]
        IDuelCsszDzmhProtokolCollection Protokoly { get; }
    }
}
