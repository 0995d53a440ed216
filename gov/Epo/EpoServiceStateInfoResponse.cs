using System;

namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Stav podepsaného podání, jak ho vrátil portál.
    /// </summary>
    public sealed class EpoServiceStateInfoResponse
    {
        /// <summary>
        /// Číslo podání.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Aplikační sekce (agenda, např. DPH).
        /// </summary>
        public string AppSection { get; set; }

        /// <summary>
        /// Typ dokumentu (např. DPHDP3).
        /// </summary>
        public string DocumentType { get; set; }

        /// <summary>
        /// Číslo cílového finančního úřadu.
        /// </summary>
        public string FinancialOfficeNumber { get; set; }

        /// <summary>
        /// E-mail pro oznámení.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Datum a čas podání.
        /// </summary>
        public DateTime SubmitDate { get; set; }

        /// <summary>
        /// Podání bylo podepsáno.
        /// </summary>
        public bool IsDocumentWithCert { get; set; }

        /// <summary>
        /// Příznak platnosti dokumentu (A/N).
        /// </summary>
        public string DocumentValidityFlag { get; set; }

        /// <summary>
        /// Příznak chyb v dokumentu (A/N).
        /// </summary>
        public string DocumentErrorFlag { get; set; }

        /// <summary>
        /// Kód stavu na portálu.
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Text stavu na portálu.
        /// </summary>
        public string StateText { get; set; }

        /// <summary>
        /// Kód stavu na finančním úřadu.
        /// </summary>
        public string StateFinancialOffice { get; set; }

        /// <summary>
        /// Text stavu na finančním úřadu.
        /// </summary>
        public string StateFinancialOfficeText { get; set; }

        /// <summary>
        /// Datum stavu na finančním úřadu.
        /// </summary>
        public DateTime DateFinancialOffice { get; set; }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public string Note { get; set; }
    }
}
