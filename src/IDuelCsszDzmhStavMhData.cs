using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Stav zpracovani mesicniho hlaseni
    /// </summary>
    [Guid("21696fd6-d655-4ba9-9aad-d5d52c4bccf4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDzmhStavMhData
    {
        /// <summary>
        /// Kod stavu
        /// </summary>
        [DispId(0)]
        int Kod { get; }
        /// <summary>
        /// Nazev stavu
        /// </summary>
        [DispId(1)]
        string Nazev { get; }
        /// <summary>
        /// Datum zpracovani
        /// </summary>
        [DispId(2)]
        System.DateTime DatumZpracovani { get; }
        /// <summary>
        /// Datum zpracovani specifikovano
        /// </summary>
        [DispId(3)]
        bool IsDatumZpracovaniSpecified { get; }
    }
}
