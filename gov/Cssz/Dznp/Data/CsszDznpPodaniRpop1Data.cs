using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Podání RPOP1.
    /// </summary>
    public class CsszDznpPodaniRpop1Data : CsszDznpPodaniDataBase
    {
        /// <summary>
        /// Ošetřovaná osoba.
        /// </summary>
        public CsszDznpOsobaData OsetrovanaOsoba { get; set; }

        /// <summary>
        /// Začátek ošetřování.
        /// </summary>
        public DateTime DatumOd { get; set; }

        /// <summary>
        /// Údaje o ošetřování.
        /// </summary>
        public CsszDznpUdajeOsetrovaniPeceData UdajeOsetrovaniPece { get; set; }
    }
}
