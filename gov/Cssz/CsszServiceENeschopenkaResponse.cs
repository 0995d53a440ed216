using System.Collections.Generic;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Výsledek dotazu na eNeschopenky zaměstnanců.
    /// </summary>
    public class CsszServiceENeschopenkaResponse : CsszServiceEncryptedDataResponse
    {
        /// <summary>
        /// Jeden záznam za každou eNeschopenku.
        /// </summary>
        public List<CsszENeschopenkaData> Data { get; set; } = new List<CsszENeschopenkaData>();
    }
}
