namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Notifikace o eNeschopence, doručená datovou zprávou a uložená do souboru.
    /// </summary>
    public class CsszServiceENeschopenkaIsdsResponse
    {
        /// <summary>
        /// Druh notifikace.
        /// </summary>
        public string NotificationType { get; set; }

        /// <summary>
        /// Variabilní symbol zaměstnavatele.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Záznam eNeschopenky, nebo null, když soubor nejde přečíst.
        /// </summary>
        public CsszENeschopenkaData Data { get; set; }

        /// <summary>
        /// Krátký text chyby.
        /// </summary>
        public string ShortErrorMessage { get; set; }

        /// <summary>
        /// Úplný text chyby.
        /// </summary>
        public string LongErrorMessage { get; set; }
    }
}
