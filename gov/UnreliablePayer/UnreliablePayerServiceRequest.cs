using System.Collections.Generic;

namespace WelreNex.Gov.UnreliablePayer
{
    /// <summary>
    /// Dotaz na stav plátců DPH v registru.
    /// </summary>
    public sealed class UnreliablePayerServiceRequest
    {
        /// <summary>
        /// Dotazovaná DIČ, s prefixem <c>CZ</c> nebo bez něj.
        /// </summary>
        public List<string> VatNumbers { get; set; } = new List<string>();
    }
}
