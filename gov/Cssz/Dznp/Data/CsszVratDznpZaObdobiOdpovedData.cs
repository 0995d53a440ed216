namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Odpověď na dotaz DZNP za období.
    /// </summary>
    public class CsszVratDznpZaObdobiOdpovedData
    {
        /// <summary>
        /// Variabilní symbol zaměstnavatele.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Období a změny v něm.
        /// </summary>
        public CsszDznpZaObdobiData Data { get; set; } = new CsszDznpZaObdobiData();
    }
}
