namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Podání HOL NP.
    /// </summary>
    public class CsszDznpPodaniHolNpData : CsszDznpPodaniDataBase
    {
        /// <summary>
        /// Pojištěnec.
        /// </summary>
        public CsszDznpOsobaData Pojistenec { get; set; }

        /// <summary>
        /// Změna hospitalizace.
        /// </summary>
        public CsszDznpZmenaHospitalizaceData ZmenaHospitalizace { get; set; }

        /// <summary>
        /// Převzetí do péče.
        /// </summary>
        public CsszDznpPrevzetiDoPeceData PrevzetiDoPece { get; set; }
    }
}
