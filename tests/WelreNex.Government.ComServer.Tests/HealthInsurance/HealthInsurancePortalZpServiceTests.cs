/*
 * Sends a one-record text file through DuelHealthInsurancePortalZpService.Send and checks the
 * fields of the response. Each test instance creates a TestCertificate and writes the record in
 * code page 1250 to its own temporary directory, and Dispose removes both. Request supplies a
 * supported insurer and service type by default. The tests vary it to cover the unsupported,
 * re-encoded, missing-file and unknown-certificate cases.
 */
using System.Text;
using WelreNex.Gov;
using WelreNex.Government.ComServer.HealthInsurance;
using Xunit;

namespace WelreNex.Government.ComServer.Tests.HealthInsurance
{
    public sealed class HealthInsurancePortalZpServiceTests : IDisposable
    {
        /// <summary>
        /// The record is full of Czech diacritics, so any wrong decoding between the file, the
        /// portal and Vystup would change the text the tests look for.
        /// </summary>
        private const string Record = "HOZ;25596641;Příliš žluťoučký kůň úpěl ďábelské ódy";

        private readonly TestCertificate m_certificate = new TestCertificate();
        private readonly string m_fileName;

        public HealthInsurancePortalZpServiceTests()
        {
            _ = StandIn.Url;
            // This must run before GetEncoding(1250), which on .NET resolves only once a code-page
            // encoding provider is registered.
            CodePages.EnsureRegistered();
            // CreateTempSubdirectory gives each test instance a unique directory, so instances
            // never share the file.
            m_fileName = Path.Combine(Directory.CreateTempSubdirectory("welrenex-hi").FullName, "hoz.txt");
            // The file is written in 1250 with a trailing CRLF, matching the FileEncodingCodepage
            // that every request declares.
            File.WriteAllText(m_fileName, Record + "\r\n", Encoding.GetEncoding(1250));
        }

        public void Dispose()
        {
            m_certificate.Dispose();
            // Deletes the whole directory recursively, because it was created only to hold this
            // file.
            Directory.Delete(Path.GetDirectoryName(m_fileName)!, true);
        }

        /// <summary>
        /// Defaults to insurer 205 with HOZ, the combination the first tests expect to be
        /// supported.
        /// </summary>
        private DuelHealthInsurancePortalZpRequest Request(string insurer = "205", string type = "HOZ") => new DuelHealthInsurancePortalZpRequest
        {
            CertThumbprint = m_certificate.Thumbprint, FileName = m_fileName, FileEncodingCodepage = 1250,
            InsuranceCode = insurer, ServiceType = type, IsTestEnvironment = true
        };

        [Fact]
        public void SendFilesTheFileAndReturnsIdProtocolAndXml()
        {
            var response = new DuelHealthInsurancePortalZpService().Send(Request());

            Assert.True(response.IsSupported);
            Assert.Null(response.Chyba);
            Assert.Null(response.ErrorMessageShort);
            // The filing id starts with the insurer code, and the XML response must contain that
            // id.
            Assert.StartsWith("205", response.IdPodani);
            Assert.Contains("prostředí: testovací, kódování: 1250", response.Vystup);
            Assert.Contains("Věta 1: " + Record, response.Vystup);
            Assert.Contains("Podani", response.XmlRequest);
            Assert.Contains(response.IdPodani, response.XmlResponse);
        }

        [Fact]
        public void CustomPortalEncodingIsWhatThePortalGets()
        {
            var request = Request();
            request.UseCustomPortalEncoding = true;
            // The file is still declared as 1250 while the portal is told 852. The record still
            // comes back intact, so the text is re-encoded for the portal rather than passed on as
            // raw bytes.
            request.CustomPortalEncoding = 852;

            var response = new DuelHealthInsurancePortalZpService().Send(request);

            Assert.Contains("kódování: 852", response.Vystup);
            Assert.Contains("Věta 1: " + Record, response.Vystup);
        }

        [Fact]
        public void UnsupportedInsurerAndServiceTypeSendsNothing()
        {
            // For 201 with OSVC, Send reports IsSupported false, builds no XML and sets no error
            // message.
            var response = new DuelHealthInsurancePortalZpService().Send(Request("201", "OSVC"));

            Assert.False(response.IsSupported);
            Assert.Null(response.XmlRequest);
            Assert.Null(response.ErrorMessageShort);
        }

        [Fact]
        public void MissingFileAndUnknownThumbprintFillErrorMessages()
        {
            var missing = Request();
            missing.FileName = m_fileName + ".neni";
            var unknown = Request();
            unknown.CertThumbprint = "00112233445566778899AABBCCDDEEFF00112233";

            var service = new DuelHealthInsurancePortalZpService();
            // Both failures still count as supported but produce no id or XML. The short message
            // names the missing file or the unknown thumbprint.
            var responses = new[] { service.Send(missing), service.Send(unknown) };

            Assert.All(responses, r => Assert.True(r.IsSupported && r.IdPodani == null && r.XmlRequest == null && r.ErrorMessageLong != null));
            Assert.Contains("hoz.txt.neni", responses[0].ErrorMessageShort);
            Assert.Contains("00112233445566778899AABBCCDDEEFF00112233", responses[1].ErrorMessageShort);
        }
    }
}
