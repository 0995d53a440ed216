using System;

namespace WelreNex.Gov.Cssz.Dznp
{
    /// <summary>
    /// Dotaz na změny DZNP za období.
    /// </summary>
    public class CsszDznpVratZaObdobiSubmitRequest : CsszDznpSubmitRequestBase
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
