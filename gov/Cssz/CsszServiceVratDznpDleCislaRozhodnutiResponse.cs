using WelreNex.Gov.Cssz.Dznp.Data;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Výsledek dotazu na data DZNP podle čísel rozhodnutí.
    /// </summary>
    public class CsszServiceVratDznpDleCislaRozhodnutiResponse : CsszServiceEncryptedDataResponse
    {
        /// <summary>
        /// Data odpovědi (prázdná, dokud výsledek není).
        /// </summary>
        public CsszVratDznpDleCislaRozhodnutiOdpovedData Data { get; set; } = new CsszVratDznpDleCislaRozhodnutiOdpovedData();
    }
}
