namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Dotaz na výsledek podání (poll) na bráně e-Podání ČSSZ.
    /// </summary>
    public class CsszServicePollRequest
    {
        /// <summary>
        /// Korelační identifikátor podání, který brána vrátila při podání.
        /// </summary>
        public string CorrelationId { get; set; }

        /// <summary>
        /// Variabilní symbol zaměstnavatele.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Otisk certifikátu (s privátním klíčem), kterým se dešifruje odpověď.
        /// </summary>
        public string EncryptionCertThumbprint { get; set; }
    }
}
