namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Potvrzení o přijetí podání bez podpisu.
    /// </summary>
    public sealed class EpoServiceOfflineAcknowledgeResponse
    {
        /// <summary>
        /// Identifikace dokumentu.
        /// </summary>
        public string DocumentId { get; set; }

        /// <summary>
        /// Heslo k podání (pro dotaz na stav).
        /// </summary>
        public string Password { get; set; }
    }
}
