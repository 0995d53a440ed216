namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Společná část požadavků na ISDS: přihlašovací údaje (HTTP Basic) a volba prostředí.
    /// </summary>
    public abstract class IsdsServiceRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IsdsServiceRequest"/> class.
        /// </summary>
        /// <param name="isTestEnvironment"><c>true</c> pro testovací systém ISDS (czebox.cz)</param>
        protected IsdsServiceRequest(bool isTestEnvironment)
        {
            IsTestEnvironment = isTestEnvironment;
        }

        /// <summary>
        /// Gets a value whether the request goes to the test system instead of production.
        /// </summary>
        public bool IsTestEnvironment { get; }

        /// <summary>
        /// Gets or sets the login name of the data box user.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password of the data box user.
        /// </summary>
        public string UserPassword { get; set; }
    }
}
