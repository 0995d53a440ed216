using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Hospitalizace.
    /// </summary>
    public class CsszDznpHospitalizaceData
    {
        /// <summary>
        /// Od.
        /// </summary>
        public DateTime DatumOd { get; set; }

        /// <summary>
        /// Do.
        /// </summary>
        public DateTime DatumDo { get; set; }
    }
}
