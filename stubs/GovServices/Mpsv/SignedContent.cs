using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Checks a PKCS#7 SignedData (Base64) with the content enclosed, as the MPSV services and the
    /// health insurers' portal receive them.
    /// </summary>
    internal static class SignedContent
    {
        /// <summary>
        /// Returns the signed content when the signature is valid, null otherwise (the signer's
        /// certificate chain is not checked: self-signed certificates are accepted).
        /// </summary>
        public static byte[] Verify(string base64)
        {
            try
            {
                var cms = new SignedCms();
                cms.Decode(Convert.FromBase64String(base64));
                cms.CheckSignature(true);
                return cms.ContentInfo.Content;
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return null;
            }
        }
    }
}
