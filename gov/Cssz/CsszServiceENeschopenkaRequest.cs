using System;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Dotaz na eNeschopenky zaměstnanců za období; dokument dotazu sestaví služba sama.
    /// </summary>
    public class CsszServiceENeschopenkaRequest : CsszServiceSubmitRequest
    {
        /// <summary>
        /// Začátek období.
        /// </summary>
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// Konec období.
        /// </summary>
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Otisk certifikátu, pro který ČSSZ zašifruje data eNeschopenek.
        /// </summary>
        public string EncryptionCertificateThumbprint { get; set; }
    }
}
