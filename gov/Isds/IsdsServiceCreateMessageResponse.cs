namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Odpověď na odeslání datové zprávy.
    /// </summary>
    public sealed class IsdsServiceCreateMessageResponse : IsdsServiceResponse
    {
        /// <summary>
        /// Gets or sets the id that ISDS gave the new message (dmID).
        /// </summary>
        public string MessageId { get; set; }
    }
}
