using WelreNex.Gov.Cssz.Dzmh;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Další údaje odpovědi brány ČSSZ.
    /// </summary>
    public class CsszServiceResponseExtra
    {
        /// <summary>
        /// Texty chyb brány (GovTalkErrors), každá na svém řádku.
        /// </summary>
        public string Errors { get; set; }

        /// <summary>
        /// Odpověď na měsíční hlášení jako XML.
        /// </summary>
        public string DzmhOdpovedXml { get; set; }

        /// <summary>
        /// Odpověď na měsíční hlášení.
        /// </summary>
        public CsszDzmhOdpovedData DzmhOdpovedData { get; set; }
    }
}
