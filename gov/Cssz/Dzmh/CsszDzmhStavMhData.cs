using System;

namespace WelreNex.Gov.Cssz.Dzmh
{
    /// <summary>
    /// Stav zpracování měsíčního hlášení v IS ČSSZ.
    /// </summary>
    public class CsszDzmhStavMhData
    {
        /// <summary>
        /// Kód stavu.
        /// </summary>
        public int Kod { get; set; }

        /// <summary>
        /// Název stavu.
        /// </summary>
        public string Nazev { get; set; }

        /// <summary>
        /// Datum zpracování.
        /// </summary>
        public DateTime? DatumZpracovani { get; set; }
    }
}
