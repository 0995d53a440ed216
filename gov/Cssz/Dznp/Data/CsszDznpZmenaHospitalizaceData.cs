using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Změna hospitalizace.
    /// </summary>
    public class CsszDznpZmenaHospitalizaceData
    {
        /// <summary>
        /// Hospitalizace od.
        /// </summary>
        public DateTime HospitalizaceOd { get; set; }

        /// <summary>
        /// Hospitalizace do.
        /// </summary>
        public DateTime? HospitalizaceDo { get; set; }
    }
}
