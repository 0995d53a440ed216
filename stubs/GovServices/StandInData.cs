using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// The stand-in's data files and the keys it makes when it starts.
    /// </summary>
    public static class StandInData
    {
        /// <summary>
        /// Folder where the stand-in writes the public certificates it makes.
        /// </summary>
        public static string OutputFolder => Path.Combine(Path.GetTempPath(), "welrenex-gov-standin");

        /// <summary>
        /// Full path of a file in data/.
        /// </summary>
        public static string PathOf(string fileName) => Path.Combine(AppContext.BaseDirectory, "data", fileName);

        /// <summary>
        /// Makes a self-signed RSA certificate with its private key (kept in memory only).
        /// </summary>
        public static X509Certificate2 CreateCertificate(string subject)
        {
            using var rsa = RSA.Create(2048);
            var request = new CertificateRequest(subject, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            request.CertificateExtensions.Add(new X509KeyUsageExtension(
                X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.DataEncipherment, false));
            using var created = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(2));
            return X509CertificateLoader.LoadPkcs12(created.Export(X509ContentType.Pkcs12), null, X509KeyStorageFlags.Exportable);
        }

        /// <summary>
        /// Writes the public part of a certificate to <see cref="OutputFolder"/>, prints the path
        /// and returns it.
        /// </summary>
        public static string WritePublicCertificate(X509Certificate2 certificate, string fileName)
        {
            Directory.CreateDirectory(OutputFolder);
            var path = Path.Combine(OutputFolder, fileName);
            File.WriteAllBytes(path, certificate.Export(X509ContentType.Cert));
            Console.WriteLine("Stand-in certificate written to " + path);
            return path;
        }
    }
}
