using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Podání PT NP.
    /// </summary>
    public class CsszDznpPodaniPtNpData : CsszDznpPodaniDataBase
    {
        /// <summary>
        /// Ošetřovaná osoba.
        /// </summary>
        public CsszDznpOsobaData OsetrovanaOsoba { get; set; }

        /// <summary>
        /// Ke dni.
        /// </summary>
        public DateTime DatumKeDni { get; set; }
    }
}
