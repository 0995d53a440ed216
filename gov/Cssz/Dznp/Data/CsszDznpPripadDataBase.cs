using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Společné údaje případu DZNP.
    /// </summary>
    public abstract class CsszDznpPripadDataBase
    {
        /// <summary>
        /// Číslo rozhodnutí.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Lékař, který rozhodnutí vystavil.
        /// </summary>
        public CsszDznpLekarData LekarVystavil { get; set; }

        /// <summary>
        /// Stav případu.
        /// </summary>
        public string StavPripadu { get; set; }

        /// <summary>
        /// Datum storna, je-li případ stornován.
        /// </summary>
        public DateTime? DatumStorna { get; set; }
    }
}
