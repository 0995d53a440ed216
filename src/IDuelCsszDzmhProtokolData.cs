using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    /// Protokol ke zpracovani mesicniho hlaseni
    /// </summary>
    [Guid("c18df99a-9082-479f-8a4f-42e8a77c01ef")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszDzmhProtokolData
    {
        /// <summary>
        /// Datum protokolu
        /// </summary>
        [DispId(0)]
        System.DateTime DatumProtokolu { get; }
        /// <summary>
        /// Datum konkretniho podani
        /// </summary>
        [DispId(1)]
        System.DateTime DatumKonkretnihoPodani { get; }
        /// <summary>
        /// Datum konkretniho podani specifikovano
        /// </summary>
        [DispId(2)]
        bool IsDatumKonkretnihoPodaniSpecified { get; }
        /// <summary>
        /// Identifikator konkretniho podani
        /// </summary>
        [DispId(3)]
        string IdKonkretnihoPodani { get; }
        /// <summary>
        /// Kod protokolu
        /// </summary>
        [DispId(4)]
        int Kod { get; }
        /// <summary>
        /// Nazev protokolu
        /// </summary>
        [DispId(5)]
        string Nazev { get; }
        /// <summary>
        /// Seznam chyb
        /// </summary>
        [DispId(6)]
        IDuelCsszDzmhChybaCollection ChybySeznam { get; }
    }
}
