using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Společné údaje podání DZNP.
    /// </summary>
    public abstract class CsszDznpPodaniDataBase
    {
        /// <summary>
        /// Číslo rozhodnutí.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Zda jde o opravné podání.
        /// </summary>
        public bool OpravnePodani { get; set; }

        /// <summary>
        /// Datum vystavení.
        /// </summary>
        public DateTime DatumVystaveni { get; set; }

        /// <summary>
        /// Datum přijetí.
        /// </summary>
        public DateTime DatumPrijeti { get; set; }

        /// <summary>
        /// Stav zpracování.
        /// </summary>
        public CsszDznpStavZpracovani StavZpracovani { get; set; }

        /// <summary>
        /// Lékař, který podání vystavil.
        /// </summary>
        public CsszDznpLekarData LekarVystavil { get; set; }
    }
}
