using WelreNex.Gov;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Podání dokumentu na bránu e-Podání ČSSZ.
    /// </summary>
    public class CsszServiceSubmitRequest
    {
        /// <summary>
        /// Podávaný dokument XML.
        /// </summary>
        public string XmlDocument { get; set; }

        /// <summary>
        /// Třída podání (Class v obálce GovTalk), např. DZMH.
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// Typ dokumentu (EType v hlavičce zprávy ČSSZ).
        /// </summary>
        public string EType { get; set; }

        /// <summary>
        /// Variabilní symbol zaměstnavatele (klíč vars).
        /// </summary>
        public string VariableSymbol { get; set; }

        /// <summary>
        /// E-mail odesílatele.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Otisk certifikátu (s privátním klíčem), kterým se dokument podepíše.
        /// </summary>
        public string SignCertificateThumbprint { get; set; }

        /// <summary>
        /// Soubor s veřejným certifikátem ČSSZ, pro který se dokument zašifruje.
        /// </summary>
        public string CsszCertificateFileName { get; set; }

        /// <summary>
        /// Otisk certifikátu, pro který ČSSZ zašifruje odpověď.
        /// </summary>
        public string RecipientCertificateThumbprint { get; set; }

        /// <summary>
        /// Šablony obálky (UTF-8 nebo Windows-1250).
        /// </summary>
        public FileSystemTemplateProvider TemplateProvider { get; set; }
    }
}
