namespace WelreNex.Gov.Cssz.Errors
{
    /// <summary>
    /// Chyba zpracování podání.
    /// </summary>
    public class CsszProcessingResultError
    {
        /// <summary>
        /// Kdo chybu ohlásil.
        /// </summary>
        public string RaisedBy { get; set; }

        /// <summary>
        /// Číslo chyby.
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Druh chyby.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Text chyby.
        /// </summary>
        public string Text { get; set; }
    }
}
