using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace WelreNex.Government.ComServer.Tests
{
    /// <summary>
    /// A self-signed certificate with its private key, put into the current user's personal store
    /// for the test and removed again on Dispose.
    /// </summary>
    public sealed class TestCertificate : IDisposable
    {
        public TestCertificate(string subject = "CN=WelreNex Test")
        {
            using var rsa = RSA.Create(2048);
            var request = new CertificateRequest(subject, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            request.CertificateExtensions.Add(new X509KeyUsageExtension(
                X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.DataEncipherment, false));
            using var created = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            Certificate = X509CertificateLoader.LoadPkcs12(created.Export(X509ContentType.Pkcs12), null,
                X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);

            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(Certificate);
        }

        public X509Certificate2 Certificate { get; }

        public string Thumbprint => Certificate.Thumbprint;

        /// <summary>
        /// Writes the public part to a file in a temporary folder and returns its path.
        /// </summary>
        public string WritePublicFile()
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory("welrenex-test").FullName, "cert.cer");
            File.WriteAllBytes(path, Certificate.Export(X509ContentType.Cert));
            return path;
        }

        public void Dispose()
        {
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Remove(Certificate);
            Certificate.Dispose();
        }
    }
}
