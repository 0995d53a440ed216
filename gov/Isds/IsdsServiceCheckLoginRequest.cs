namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Požadavek na ověření přihlašovacích údajů (GetPasswordInfo).
    /// </summary>
    public sealed class IsdsServiceCheckLoginRequest : IsdsServiceRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IsdsServiceCheckLoginRequest"/> class.
        /// </summary>
        /// <param name="isTestEnvironment"><c>true</c> pro testovací systém ISDS</param>
        public IsdsServiceCheckLoginRequest(bool isTestEnvironment)
            : base(isTestEnvironment)
        {
        }
    }
}
