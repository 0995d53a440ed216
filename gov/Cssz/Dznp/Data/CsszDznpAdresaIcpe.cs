namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Adresa pracoviště lékaře.
    /// </summary>
    public class CsszDznpAdresaIcpe
    {
        /// <summary>
        /// Ulice.
        /// </summary>
        public string Ulice { get; set; }

        /// <summary>
        /// Číslo popisné.
        /// </summary>
        public string CisloPopisne { get; set; }

        /// <summary>
        /// Číslo orientační.
        /// </summary>
        public string CisloOrientacni { get; set; }

        /// <summary>
        /// Obec.
        /// </summary>
        public string NazevObce { get; set; }

        /// <summary>
        /// PSČ.
        /// </summary>
        public string PostovniSmerovaciCislo { get; set; }

        /// <summary>
        /// Kód státu.
        /// </summary>
        public string KodStatu { get; set; }
    }
}
