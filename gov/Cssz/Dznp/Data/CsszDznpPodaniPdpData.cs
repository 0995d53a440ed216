using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Podání PDP.
    /// </summary>
    public class CsszDznpPodaniPdpData : CsszDznpPodaniDataBase
    {
        /// <summary>
        /// Pojištěnka.
        /// </summary>
        public CsszDznpOsobaData Pojistenka { get; set; }

        /// <summary>
        /// Datum porodu.
        /// </summary>
        public DateTime? DatumPorodu { get; set; }

        /// <summary>
        /// Očekávané datum porodu.
        /// </summary>
        public DateTime? DatumOcekavanehoPorodu { get; set; }
    }
}
