namespace WelreNex.Gov.Vies
{
    /// <summary>
    /// Dotaz na platnost DIČ ve VIES.
    /// </summary>
    public sealed class ViesServiceRequest
    {
        /// <summary>
        /// Dvoupísmenný kód členského státu (např. <c>CZ</c>, <c>DE</c>, <c>EL</c>).
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Kontrolované DIČ; může začínat dvoupísmenným kódem členského státu.
        /// </summary>
        public string VatNumber { get; set; }

        /// <summary>
        /// Identifikátor dotazu volajícího; vrací se beze změny v odpovědi.
        /// </summary>
        public string RequestId { get; set; }
    }
}
