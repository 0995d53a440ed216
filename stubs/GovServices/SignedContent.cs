using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// PKCS#7 SignedData with the content enclosed, as the services receive and send it: checking a
    /// received signature and signing an answer with the stand-in's own certificate.
    /// </summary>
    internal static class SignedContent
    {
        /// <summary>
        /// Decodes a SignedData and checks its signature (the signer's certificate chain is not
        /// checked: self-signed certificates are accepted); throws
        /// <see cref="CryptographicException"/> when it isn't valid.
        /// </summary>
        public static SignedCms Open(byte[] data)
        {
            var cms = new SignedCms();
            cms.Decode(data);
            cms.CheckSignature(true);
            return cms;
        }

        /// <summary>
        /// Returns the signed content of a Base64 SignedData when the signature is valid, null
        /// otherwise.
        /// </summary>
        public static byte[] Verify(string base64)
        {
            try
            {
                return Open(Convert.FromBase64String(base64)).ContentInfo.Content;
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return null;
            }
        }

        /// <summary>
        /// Signs the content; the signer's certificate travels in the signature.
        /// </summary>
        public static byte[] Sign(byte[] content, X509Certificate2 signer)
        {
            var cms = new SignedCms(new ContentInfo(content), false);
            cms.ComputeSignature(new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, signer) { IncludeOption = X509IncludeOption.EndCertOnly });
            return cms.Encode();
        }
    }
}
