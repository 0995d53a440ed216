using WelreNex.Gov.Cssz.Dznp.Data;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Výsledek dotazu na změny DZNP za období.
    /// </summary>
    public class CsszServiceVratDznpZaObdobiResponse : CsszServiceEncryptedDataResponse
    {
        /// <summary>
        /// Data odpovědi (prázdná, dokud výsledek není).
        /// </summary>
        public CsszVratDznpZaObdobiOdpovedData Data { get; set; } = new CsszVratDznpZaObdobiOdpovedData();
    }
}
