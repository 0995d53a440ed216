namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Požadavek na fulltextové hledání datových schránek (ISDSSearch2).
    /// </summary>
    public sealed class IsdsServiceSearchRequest : IsdsServiceRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IsdsServiceSearchRequest"/> class.
        /// </summary>
        /// <param name="isTestEnvironment"><c>true</c> pro testovací systém ISDS</param>
        public IsdsServiceSearchRequest(bool isTestEnvironment)
            : base(isTestEnvironment)
        {
        }

        /// <summary>
        /// Gets or sets the searched text (searchText).
        /// </summary>
        public string SearchText { get; set; }
    }
}
