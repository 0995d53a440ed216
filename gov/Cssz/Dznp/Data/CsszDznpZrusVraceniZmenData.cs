namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Výsledek zrušení vracení změn k jednomu rozhodnutí.
    /// </summary>
    public class CsszDznpZrusVraceniZmenData
    {
        /// <summary>
        /// Číslo rozhodnutí.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Výsledek.
        /// </summary>
        public CsszDznpStatusData Status { get; set; } = new CsszDznpStatusData();
    }
}
