namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Společná část odpovědí ISDS: stav vrácený službou (dmStatus / dbStatus) a chyba volání.
    /// </summary>
    public abstract class IsdsServiceResponse
    {
        /// <summary>
        /// Gets or sets the service's status code ("0000" = success, otherwise its refusal).
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the service's status message.
        /// </summary>
        public string StatusMessage { get; set; }

        /// <summary>
        /// Gets or sets the error message when the service could not be called or answered with a
        /// SOAP fault.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the details of the error.
        /// </summary>
        public string ErrorDescription { get; set; }
    }
}
