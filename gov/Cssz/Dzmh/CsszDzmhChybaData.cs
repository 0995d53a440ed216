namespace WelreNex.Gov.Cssz.Dzmh
{
    /// <summary>
    /// Chyba nalezená při zpracování měsíčního hlášení.
    /// </summary>
    public class CsszDzmhChybaData
    {
        /// <summary>
        /// Pořadové číslo chyby.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Druh chyby (E = chyba, W = varování).
        /// </summary>
        public string TypChyby { get; set; }

        /// <summary>
        /// Část podání, které se chyba týká.
        /// </summary>
        public string CastPodani { get; set; }

        /// <summary>
        /// Identifikátor formuláře.
        /// </summary>
        public string IdFormulare { get; set; }

        /// <summary>
        /// Kód chyby.
        /// </summary>
        public int Kod { get; set; }

        /// <summary>
        /// Popis chyby.
        /// </summary>
        public string Popis { get; set; }
    }
}
