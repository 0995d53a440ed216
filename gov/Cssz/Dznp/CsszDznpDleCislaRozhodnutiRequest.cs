using System;

namespace WelreNex.Gov.Cssz.Dznp
{
    /// <summary>
    /// Identifikace jednoho rozhodnutí v dotazu DZNP.
    /// </summary>
    public class CsszDznpDleCislaRozhodnutiRequest
    {
        /// <summary>
        /// Číslo rozhodnutí.
        /// </summary>
        public string CisloRozhodnuti { get; set; }

        /// <summary>
        /// Rodné číslo pojištěnce.
        /// </summary>
        public string RodneCislo { get; set; }

        /// <summary>
        /// Příjmení pojištěnce.
        /// </summary>
        public string Prijmeni { get; set; }

        /// <summary>
        /// Datum narození, je-li zadáno.
        /// </summary>
        public DateTime? DatumNarozeni { get; set; }

        /// <summary>
        /// Zda ČSSZ má vracet i pozdější změny.
        /// </summary>
        public bool VracetZmeny { get; set; }
    }
}
