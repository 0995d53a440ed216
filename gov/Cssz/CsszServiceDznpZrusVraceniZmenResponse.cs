using WelreNex.Gov.Cssz.Dznp.Data;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Výsledek zrušení vracení změn DZNP.
    /// </summary>
    public class CsszServiceDznpZrusVraceniZmenResponse : CsszServiceEncryptedDataResponse
    {
        /// <summary>
        /// Data odpovědi (prázdná, dokud výsledek není).
        /// </summary>
        public CsszDznpZrusVraceniZmenOdpovedData Data { get; set; } = new CsszDznpZrusVraceniZmenOdpovedData();
    }
}
