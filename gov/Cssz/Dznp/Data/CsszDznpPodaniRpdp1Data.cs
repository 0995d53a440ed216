using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Podání RPDP1.
    /// </summary>
    public class CsszDznpPodaniRpdp1Data : CsszDznpPodaniDataBase
    {
        /// <summary>
        /// Ošetřovaná osoba.
        /// </summary>
        public CsszDznpOsobaData OsetrovanaOsoba { get; set; }

        /// <summary>
        /// Hospitalizace.
        /// </summary>
        public CsszDznpHospitalizaceData Hospitalizace { get; set; }

        /// <summary>
        /// Inkurabilní stav.
        /// </summary>
        public bool? InkurabilniStav { get; set; }

        /// <summary>
        /// Navazující rozhodnutí.
        /// </summary>
        public bool? NavazujiciRozhodnuti { get; set; }

        /// <summary>
        /// Začátek péče.
        /// </summary>
        public DateTime DatumOd { get; set; }
    }
}
