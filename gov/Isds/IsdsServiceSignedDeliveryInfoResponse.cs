namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Odpověď s podepsanou doručenkou datové zprávy.
    /// </summary>
    public sealed class IsdsServiceSignedDeliveryInfoResponse : IsdsServiceResponse
    {
        /// <summary>
        /// Gets or sets the signed delivery receipt, PKCS#7 (dmSignature decoded from base64).
        /// </summary>
        public byte[] Signature { get; set; }
    }
}
