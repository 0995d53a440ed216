using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Osoba.
    /// </summary>
    public class CsszDznpOsobaData
    {
        /// <summary>
        /// Jméno.
        /// </summary>
        public string Jmeno { get; set; }

        /// <summary>
        /// Příjmení.
        /// </summary>
        public string Prijmeni { get; set; }

        /// <summary>
        /// Rodné číslo.
        /// </summary>
        public string RodneCislo { get; set; }

        /// <summary>
        /// Datum narození.
        /// </summary>
        public DateTime? DatumNarozeni { get; set; }
    }
}
