using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;

namespace WelreNex.Gov
{
    /// <summary>
    /// PKCS#7 (CMS) signing with <see cref="SignedCms"/>, and encryption and decryption with
    /// <see cref="EnvelopedCms"/>, as the services take them.
    /// </summary>
    public static class Pkcs7
    {
        /// <summary>
        /// Podepíše obsah certifikátem; podpis obsahuje i podepsaná data.
        /// </summary>
        /// <param name="content">Podepisovaná data</param>
        /// <param name="certificate">Certifikát s privátním klíčem</param>
        /// <returns>Podepsaná zpráva PKCS#7 (DER)</returns>
        public static byte[] Sign(byte[] content, X509Certificate2 certificate)
        {
            var cms = new SignedCms(new ContentInfo(content), false);
            cms.ComputeSignature(new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, certificate));
            return cms.Encode();
        }

        /// <summary>
        /// Zašifruje obsah pro příjemce daného certifikátu.
        /// </summary>
        /// <param name="content">Šifrovaná data</param>
        /// <param name="recipient">Veřejný certifikát příjemce</param>
        /// <returns>Zašifrovaná zpráva PKCS#7 (DER)</returns>
        public static byte[] Encrypt(byte[] content, X509Certificate2 recipient)
        {
            var cms = new EnvelopedCms(new ContentInfo(content));
            cms.Encrypt(new CmsRecipient(SubjectIdentifierType.IssuerAndSerialNumber, recipient));
            return cms.Encode();
        }

        /// <summary>
        /// Dešifruje zprávu privátním klíčem daného certifikátu.
        /// </summary>
        /// <param name="data">Zašifrovaná zpráva PKCS#7 (DER)</param>
        /// <param name="certificate">Certifikát s privátním klíčem</param>
        /// <returns>Dešifrovaná data</returns>
        public static byte[] Decrypt(byte[] data, X509Certificate2 certificate)
        {
            var cms = new EnvelopedCms();
            cms.Decode(data);
            // Only this certificate's key: Decrypt(X509Certificate2Collection) would also try the user's store.
            var keyIdentifier = certificate.Extensions.OfType<X509SubjectKeyIdentifierExtension>().FirstOrDefault()?.SubjectKeyIdentifier;
            var recipient = cms.RecipientInfos.Cast<RecipientInfo>().FirstOrDefault(r => r.RecipientIdentifier.Value is X509IssuerSerial id
                ? id.IssuerName == certificate.Issuer && string.Equals(id.SerialNumber, certificate.SerialNumber, StringComparison.OrdinalIgnoreCase)
                : keyIdentifier != null && string.Equals(r.RecipientIdentifier.Value as string, keyIdentifier, StringComparison.OrdinalIgnoreCase))
                ?? throw new CryptographicException("Zpráva není zašifrována pro certifikát " + certificate.Subject + ".");
            cms.Decrypt(recipient, certificate.GetRSAPrivateKey() ?? throw new CryptographicException("Certifikát " + certificate.Subject + " nemá privátní klíč."));
            return cms.ContentInfo.Content;
        }
    }
}
