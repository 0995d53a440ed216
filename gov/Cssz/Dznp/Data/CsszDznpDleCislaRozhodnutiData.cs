namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Odpověď k jednomu rozhodnutí.
    /// </summary>
    public class CsszDznpDleCislaRozhodnutiData
    {
        /// <summary>
        /// Číslo rozhodnutí.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Výsledek dotazu na toto rozhodnutí.
        /// </summary>
        public CsszDznpStatusData Status { get; set; } = new CsszDznpStatusData();

        /// <summary>
        /// Podání a případy k rozhodnutí, nebo null.
        /// </summary>
        public CsszDznpOdpovedData OdpovedData { get; set; }
    }
}
