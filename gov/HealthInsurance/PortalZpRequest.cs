namespace WelreNex.Gov.HealthInsurance
{
    /// <summary>
    /// Podání souboru na portál zdravotních pojišťoven (Portál ZP).
    /// </summary>
    public sealed class PortalZpRequest
    {
        /// <summary>
        /// Otisk certifikátu v úložišti CurrentUser\My, kterým se podání podepíše.
        /// </summary>
        public string CertThumbprint { get; set; }

        /// <summary>
        /// Cesta k odesílanému souboru.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Kódová stránka, ve které je soubor uložen (např. 1250, 852).
        /// </summary>
        public int FileEncodingCodepage { get; set; }

        /// <summary>
        /// Kód zdravotní pojišťovny (111, 201, 205, 207, 209, 211, 213).
        /// </summary>
        public string InsuranceCode { get; set; }

        /// <summary>
        /// Typ podání (HOZ, PVPOJ, OSVC).
        /// </summary>
        public string ServiceType { get; set; }

        /// <summary>
        /// true pro testovací prostředí portálu.
        /// </summary>
        public bool IsTestEnvironment { get; set; }

        /// <summary>
        /// Zda se má soubor portálu poslat v kódové stránce <see cref="CustomPortalEncoding"/>.
        /// </summary>
        public bool UseCustomPortalEncoding { get; set; }

        /// <summary>
        /// Kódová stránka pro portál, použije se jen s <see cref="UseCustomPortalEncoding"/>.
        /// </summary>
        public int CustomPortalEncoding { get; set; }
    }
}
