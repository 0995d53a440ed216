using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace WelreNex.Gov
{
    /// <summary>
    /// Looks certificates up by thumbprint in the current user's personal store
    /// (<c>StoreName.My</c>, <c>StoreLocation.CurrentUser</c>).
    /// </summary>
    public static class CertificateStore
    {
        /// <summary>
        /// Najde certifikát podle otisku; mezery a neviditelné znaky v otisku se ignorují.
        /// </summary>
        /// <param name="thumbprint">Otisk (SHA-1, hexadecimálně)</param>
        /// <returns>Nalezený certifikát, nebo null když v úložišti není</returns>
        public static X509Certificate2 FindByThumbprint(string thumbprint)
        {
            if (string.IsNullOrWhiteSpace(thumbprint))
            {
                return null;
            }

            var normalized = new string(thumbprint.Where(char.IsAsciiHexDigit).ToArray()).ToUpperInvariant();

            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            var found = store.Certificates.Find(X509FindType.FindByThumbprint, normalized, false);
            return found.Count > 0 ? found[0] : null;
        }
    }
}
