namespace WelreNex.Gov.Cssz.Dznp
{
    /// <summary>
    /// Společné údaje dotazů DZNP, jejichž odpověď ČSSZ šifruje.
    /// </summary>
    public abstract class CsszDznpSubmitRequestBase
    {
        /// <summary>
        /// Variabilní symbol zaměstnavatele.
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Otisk certifikátu, pro který ČSSZ zašifruje data odpovědi.
        /// </summary>
        public string EncryptionCertificateThumbprint { get; set; }
    }
}
