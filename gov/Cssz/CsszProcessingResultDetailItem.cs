namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Výsledek zpracování jedné položky podání.
    /// </summary>
    public class CsszProcessingResultDetailItem
    {
        /// <summary>
        /// Pořadové číslo položky.
        /// </summary>
        public string Sqnr { get; set; }

        /// <summary>
        /// Identifikátor položky (např. rodné číslo nebo číslo rozhodnutí).
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Druh položky.
        /// </summary>
        public string SubType { get; set; }

        /// <summary>
        /// Období, ke kterému se položka vztahuje.
        /// </summary>
        public string Period { get; set; }

        /// <summary>
        /// Výsledek (ok, error).
        /// </summary>
        public string Result { get; set; }

        /// <summary>
        /// Text chyby.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Číslo chyby.
        /// </summary>
        public string ErrorNumber { get; set; }
    }
}
