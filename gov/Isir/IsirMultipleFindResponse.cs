using System.Collections.Generic;

namespace WelreNex.Gov.Isir
{
    /// <summary>
    /// Výsledek dávky hledání: jedna odpověď na každý požadavek, ve stejném pořadí.
    /// </summary>
    public sealed class IsirMultipleFindResponse
    {
        /// <summary>
        /// Dávka byla zpracována (alespoň jeden požadavek uspěl, nebo byla prázdná).
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Všechny požadavky dávky uspěly.
        /// </summary>
        public bool IsAllRequestSuccess { get; set; }

        public int RequestCount { get; set; }

        /// <summary>
        /// Odpovědi ve stejném pořadí jako požadavky; nikdy null.
        /// </summary>
        public List<IsirFindResponse> ResultData { get; set; } = new List<IsirFindResponse>();

        public string ErrorMessage { get; set; }

        public string ErrorDescription { get; set; }
    }
}
