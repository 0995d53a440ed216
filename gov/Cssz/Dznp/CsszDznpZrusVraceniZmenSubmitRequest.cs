using System.Collections.Generic;

namespace WelreNex.Gov.Cssz.Dznp
{
    /// <summary>
    /// Zrušení vracení změn k rozhodnutím.
    /// </summary>
    public class CsszDznpZrusVraceniZmenSubmitRequest : CsszDznpSubmitRequestBase
    {
        /// <summary>
        /// Čísla rozhodnutí, pro která se vracení změn ruší.
        /// </summary>
        public List<string> CislaRozhodnuti { get; set; } = new List<string>();
    }
}
