namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Odpověď na dotaz na výsledek podání, jehož data ČSSZ vrací zašifrovaná (DZNP, eNeschopenka).
    /// </summary>
    public class CsszServiceEncryptedDataResponse
    {
        /// <summary>
        /// Odpověď brány.
        /// </summary>
        public CsszServiceResponse Response { get; set; } = new CsszServiceResponse();

        /// <summary>
        /// Dešifrovaná data odpovědi jako XML, nebo prázdný řetězec, dokud výsledek není.
        /// </summary>
        public string XmlData { get; set; }
    }
}
