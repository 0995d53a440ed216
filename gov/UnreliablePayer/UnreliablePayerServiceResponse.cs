using System;
using System.Collections.Generic;

namespace WelreNex.Gov.UnreliablePayer
{
    /// <summary>
    /// Odpověď registru plátců DPH.
    /// </summary>
    public sealed class UnreliablePayerServiceResponse
    {
        /// <summary>
        /// Kdy registr odpověď vygeneroval (<c>odpovedGenerovana</c>).
        /// </summary>
        public DateTime AnswerGeneratedAt { get; set; }

        /// <summary>
        /// Stav celé odpovědi podle registru (<c>statusCode</c>, 0 = v pořádku), nebo -1, když
        /// registr neodpověděl (nedostupný, chyba SOAP, nečitelná odpověď).
        /// </summary>
        public int StatusCode { get; set; }

        /// <summary>
        /// Text stavu (<c>statusText</c>), nebo popis chyby, když registr neodpověděl.
        /// </summary>
        public string StatusText { get; set; }

        /// <summary>
        /// Informace o plátcích v pořadí odpovědi; nikdy null.
        /// </summary>
        public List<VatPayerInfo> VatPayersInfo { get; set; } = new List<VatPayerInfo>();
    }
}
