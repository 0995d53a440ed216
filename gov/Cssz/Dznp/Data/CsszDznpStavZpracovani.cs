using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Stav zpracování podání.
    /// </summary>
    public class CsszDznpStavZpracovani
    {
        /// <summary>
        /// Stav podání.
        /// </summary>
        public string StavPodani { get; set; }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public string Poznamka { get; set; }

        /// <summary>
        /// Čas změny stavu.
        /// </summary>
        public DateTime CasZmeny { get; set; }
    }
}
