using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Podání RPDP2.
    /// </summary>
    public class CsszDznpPodaniRpdp2Data : CsszDznpPodaniDataBase
    {
        /// <summary>
        /// Ošetřovaná osoba.
        /// </summary>
        public CsszDznpOsobaData OsetrovanaOsoba { get; set; }

        /// <summary>
        /// Konec péče.
        /// </summary>
        public DateTime DatumDo { get; set; }
    }
}
