namespace WelreNex.Gov.Mpsv
{
    /// <summary>
    /// Společné údaje požadavku na službu MPSV: dokument zaměstnavatele, kontakt, IČO a certifikát
    /// pro podpis.
    /// </summary>
    public abstract class MpsvServiceRequest
    {
        /// <summary>
        /// XML dokument zaměstnavatele, který se podepíše a odešle.
        /// </summary>
        public string XmlDocument { get; set; }

        /// <summary>
        /// E-mail, na který služba zasílá dodatečné informace ke zpracování.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// IČO zaměstnavatele, za kterého se dokument podává.
        /// </summary>
        public string Ico { get; set; }

        /// <summary>
        /// Otisk certifikátu v úložišti CurrentUser\My, kterým se dokument podepíše.
        /// </summary>
        public string SignCertificateThumbprint { get; set; }
    }
}
