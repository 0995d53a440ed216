namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Stav vyřízení dotazu na jedno rozhodnutí.
    /// </summary>
    public class CsszDznpStatusData
    {
        /// <summary>
        /// Kód stavu (0 = v pořádku).
        /// </summary>
        public string Kod { get; set; }

        /// <summary>
        /// Popis stavu.
        /// </summary>
        public string Popis { get; set; }
    }
}
