using System;

namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Potvrzení o přijetí podepsaného podání.
    /// </summary>
    public sealed class EpoServiceAcknowledgeResponse
    {
        /// <summary>
        /// Číslo podání.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Heslo k podání (pro dotaz na stav).
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Datum a čas přijetí podání.
        /// </summary>
        public DateTime Date { get; set; }
    }
}
