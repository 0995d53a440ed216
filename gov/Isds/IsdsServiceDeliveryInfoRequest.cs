namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Požadavek na doručenku datové zprávy (GetDeliveryInfo, GetSignedDeliveryInfo).
    /// </summary>
    public sealed class IsdsServiceDeliveryInfoRequest : IsdsServiceRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IsdsServiceDeliveryInfoRequest"/> class.
        /// </summary>
        /// <param name="isTestEnvironment"><c>true</c> pro testovací systém ISDS</param>
        public IsdsServiceDeliveryInfoRequest(bool isTestEnvironment)
            : base(isTestEnvironment)
        {
        }

        /// <summary>
        /// Gets or sets the id of the message (dmID).
        /// </summary>
        public string MessageId { get; set; }
    }
}
