namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Dotaz na stav podání bez podpisu podle identifikace dokumentu a hesla z potvrzení.
    /// </summary>
    public sealed class EpoServiceOfflineStateRequest
    {
        /// <summary>
        /// Identifikace dokumentu.
        /// </summary>
        public string DocumentId { get; set; }

        /// <summary>
        /// Heslo k podání.
        /// </summary>
        public string Password { get; set; }
    }
}
