using System.Collections.Generic;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Podání PHDZD.
    /// </summary>
    public class CsszDznpPodaniPhdzdData : CsszDznpPodaniDataBase
    {
        /// <summary>
        /// Dítě.
        /// </summary>
        public CsszDznpOsobaData Dite { get; set; }

        /// <summary>
        /// Hospitalizace dítěte.
        /// </summary>
        public List<CsszDznpHospitalizaceData> HospitalizaceDitete { get; set; } = new List<CsszDznpHospitalizaceData>();
    }
}
