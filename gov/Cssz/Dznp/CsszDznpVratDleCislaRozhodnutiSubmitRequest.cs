using System.Collections.Generic;

namespace WelreNex.Gov.Cssz.Dznp
{
    /// <summary>
    /// Dotaz na data DZNP podle čísel rozhodnutí.
    /// </summary>
    public class CsszDznpVratDleCislaRozhodnutiSubmitRequest : CsszDznpSubmitRequestBase
    {
        /// <summary>
        /// Identifikace rozhodnutí.
        /// </summary>
        public List<CsszDznpDleCislaRozhodnutiRequest> Identifiers { get; set; } = new List<CsszDznpDleCislaRozhodnutiRequest>();
    }
}
