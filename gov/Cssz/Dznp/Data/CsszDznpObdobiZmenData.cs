using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Období změn.
    /// </summary>
    public class CsszDznpObdobiZmenData
    {
        /// <summary>
        /// Začátek období.
        /// </summary>
        public DateTime DatumOd { get; set; }

        /// <summary>
        /// Konec období.
        /// </summary>
        public DateTime DatumDo { get; set; }
    }
}
