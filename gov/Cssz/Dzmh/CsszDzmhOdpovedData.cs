using System.Collections.Generic;

namespace WelreNex.Gov.Cssz.Dzmh
{
    /// <summary>
    /// Odpověď ČSSZ na měsíční hlášení.
    /// </summary>
    public class CsszDzmhOdpovedData
    {
        /// <summary>
        /// Identifikátor podání.
        /// </summary>
        public string IdPodani { get; set; }

        /// <summary>
        /// Variabilní symbol zaměstnavatele.
        /// </summary>
        public string VariabilniSymbol { get; set; }

        /// <summary>
        /// Měsíc hlášení.
        /// </summary>
        public int? Mesic { get; set; }

        /// <summary>
        /// Rok hlášení.
        /// </summary>
        public int? Rok { get; set; }

        /// <summary>
        /// Stav zpracování hlášení v IS ČSSZ.
        /// </summary>
        public CsszDzmhStavMhData StavMh { get; set; }

        /// <summary>
        /// Protokoly ke zpracování.
        /// </summary>
        public List<CsszDzmhProtokolData> Protokoly { get; set; } = new List<CsszDzmhProtokolData>();
    }
}
