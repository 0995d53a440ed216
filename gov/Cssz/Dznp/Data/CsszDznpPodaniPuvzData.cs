using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Podání PUVZ.
    /// </summary>
    public class CsszDznpPodaniPuvzData
    {
        /// <summary>
        /// Číslo rozhodnutí.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Jednoznačný identifikátor (JEC).
        /// </summary>
        public string Jec { get; set; }

        /// <summary>
        /// Název školy.
        /// </summary>
        public string SkolaNazev { get; set; }

        /// <summary>
        /// IČO školy.
        /// </summary>
        public string SkolaIco { get; set; }

        /// <summary>
        /// Uzavření od.
        /// </summary>
        public DateTime DatumOd { get; set; }

        /// <summary>
        /// Uzavření do.
        /// </summary>
        public DateTime DatumDo { get; set; }

        /// <summary>
        /// Datum vystavení.
        /// </summary>
        public DateTime DatumVystaveni { get; set; }

        /// <summary>
        /// Zda jde o změnové podání.
        /// </summary>
        public bool ZmenovePodani { get; set; }

        /// <summary>
        /// Zda je podání stornováno.
        /// </summary>
        public bool StavStorno { get; set; }
    }
}
