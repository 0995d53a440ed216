using System;
using System.Collections.Generic;

namespace WelreNex.Gov.Cssz.Dzmh
{
    /// <summary>
    /// Protokol o zpracování měsíčního hlášení.
    /// </summary>
    public class CsszDzmhProtokolData
    {
        /// <summary>
        /// Celkový kód zpracování (0 = přijato).
        /// </summary>
        public int Kod { get; set; }

        /// <summary>
        /// Název výsledku.
        /// </summary>
        public string Nazev { get; set; }

        /// <summary>
        /// Datum protokolu.
        /// </summary>
        public DateTime DatumProtokolu { get; set; }

        /// <summary>
        /// Identifikátor konkrétního podání.
        /// </summary>
        public string IdKonkretnihoPodani { get; set; }

        /// <summary>
        /// Datum konkrétního podání.
        /// </summary>
        public DateTime? DatumKonkretnihoPodani { get; set; }

        /// <summary>
        /// Chyby nalezené při zpracování.
        /// </summary>
        public List<CsszDzmhChybaData> ChybySeznam { get; set; } = new List<CsszDzmhChybaData>();
    }
}
