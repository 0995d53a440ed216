using System.Collections.Generic;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Podání a případy DZNP.
    /// </summary>
    public class CsszDznpOdpovedData
    {
        /// <summary>
        /// Celkový počet záznamů (text).
        /// </summary>
        public string CelkovyPocetZaznamu { get; set; }

        /// <summary>
        /// Podání PDP (peněžitá pomoc v mateřství).
        /// </summary>
        public List<CsszDznpPodaniPdpData> PodaniPdp { get; set; } = new List<CsszDznpPodaniPdpData>();

        /// <summary>
        /// Podání PHDZD (hospitalizace dítěte).
        /// </summary>
        public List<CsszDznpPodaniPhdzdData> PodaniPhdzd { get; set; } = new List<CsszDznpPodaniPhdzdData>();

        /// <summary>
        /// Podání RPOP1 (rozhodnutí o potřebě ošetřování, první díl).
        /// </summary>
        public List<CsszDznpPodaniRpop1Data> PodaniRpop1 { get; set; } = new List<CsszDznpPodaniRpop1Data>();

        /// <summary>
        /// Podání RPOP2 (rozhodnutí o potřebě ošetřování, druhý díl).
        /// </summary>
        public List<CsszDznpPodaniRpop2Data> PodaniRpop2 { get; set; } = new List<CsszDznpPodaniRpop2Data>();

        /// <summary>
        /// Podání RPDP1 (rozhodnutí o potřebě dlouhodobé péče, první díl).
        /// </summary>
        public List<CsszDznpPodaniRpdp1Data> PodaniRpdp1 { get; set; } = new List<CsszDznpPodaniRpdp1Data>();

        /// <summary>
        /// Podání RPDP2 (rozhodnutí o potřebě dlouhodobé péče, druhý díl).
        /// </summary>
        public List<CsszDznpPodaniRpdp2Data> PodaniRpdp2 { get; set; } = new List<CsszDznpPodaniRpdp2Data>();

        /// <summary>
        /// Podání HOL NP (hlášení o změně hospitalizace).
        /// </summary>
        public List<CsszDznpPodaniHolNpData> PodaniHolNp { get; set; } = new List<CsszDznpPodaniHolNpData>();

        /// <summary>
        /// Podání PT NP (potvrzení o trvání).
        /// </summary>
        public List<CsszDznpPodaniPtNpData> PodaniPtNp { get; set; } = new List<CsszDznpPodaniPtNpData>();

        /// <summary>
        /// Případy ošetřování.
        /// </summary>
        public List<CsszDznpPripadRpopData> PripadRpop { get; set; } = new List<CsszDznpPripadRpopData>();

        /// <summary>
        /// Případy dlouhodobé péče.
        /// </summary>
        public List<CsszDznpPripadRpdpData> PripadRpdp { get; set; } = new List<CsszDznpPripadRpdpData>();

        /// <summary>
        /// Podání PUVZ (potvrzení o uzavření školy).
        /// </summary>
        public List<CsszDznpPodaniPuvzData> PodaniPuvz { get; set; } = new List<CsszDznpPodaniPuvzData>();
    }
}
