using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// A filing the stand-in portal accepted and keeps for state queries.
    /// </summary>
    internal sealed class EpoFiling
    {
        /// <summary>
        /// Číslo podání (podepsané), nebo identifikace dokumentu (bez podpisu).
        /// </summary>
        public string Key { get; init; }

        public string Password { get; init; }

        public bool IsSigned { get; init; }

        public string Signer { get; init; }

        public string FileName { get; init; }

        public string Email { get; init; }

        public string DocumentType { get; init; }

        public string AppSection { get; init; }

        public string Office { get; init; }

        public DateTime SubmitDate { get; init; }

        /// <summary>
        /// Zprávy z kontroly při podání (typ I), opakované v odpovědích na stav.
        /// </summary>
        public List<XElement> Messages { get; init; }

        /// <summary>
        /// Počet dotazů na stav; první dostane „zpracovává se“, další „zpracováno“.
        /// </summary>
        public int Queries { get; set; }

        public DateTime ProcessedDate { get; set; }
    }
}
