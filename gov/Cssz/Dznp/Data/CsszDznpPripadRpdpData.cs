using System;
using System.Collections.Generic;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Případ dlouhodobé péče.
    /// </summary>
    public class CsszDznpPripadRpdpData : CsszDznpPripadDataBase
    {
        /// <summary>
        /// Ošetřovaná osoba.
        /// </summary>
        public CsszDznpOsobaData OsetrovanaOsoba { get; set; }

        /// <summary>
        /// Začátek.
        /// </summary>
        public DateTime DatumOd { get; set; }

        /// <summary>
        /// Trvání ke dni.
        /// </summary>
        public DateTime? TrvaniKeDni { get; set; }

        /// <summary>
        /// Konec.
        /// </summary>
        public DateTime? DatumDo { get; set; }

        /// <summary>
        /// Hospitalizace.
        /// </summary>
        public List<CsszDznpHospitalizaceData> Hospitalizace { get; set; } = new List<CsszDznpHospitalizaceData>();
    }
}
