namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Stav podání bez podpisu, jak ho vrátil portál.
    /// </summary>
    public sealed class EpoServiceOfflineStateInfoResponse
    {
        /// <summary>
        /// Kód stavu.
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Chyby k podání; nikdy null.
        /// </summary>
        public EpoServiceErrorResponse Errors { get; set; } = new EpoServiceErrorResponse();
    }
}
