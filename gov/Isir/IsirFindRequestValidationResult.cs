namespace WelreNex.Gov.Isir
{
    /// <summary>
    /// Výsledek kontroly požadavku na hledání v insolvenčním rejstříku.
    /// </summary>
    public sealed class IsirFindRequestValidationResult
    {
        /// <summary>
        /// Požadavek je možné odeslat.
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Důvod, proč požadavek není platný; null u platného požadavku.
        /// </summary>
        public string ValidationError { get; set; }
    }
}
