/*
 * Checks the employee income and foreigners calls of DuelMpsvService. The tests look at which
 * status each call returns, when an Id is issued, and how malformed XML, a wrong ICO or an unknown
 * signing thumbprint are reported in the response fields. Each test builds a request with Income
 * or Foreigners, which sign with the per-test certificate and use the ICO that both sample
 * documents name as employer. The last test swaps the endpoint for a raw TCP listener to see which
 * system a dummy call is sent to, then restores StandIn.Url.
 */
using System.Net;
using System.Net.Sockets;
using WelreNex.Gov;
using WelreNex.Government.ComServer.Mpsv;
using Xunit;

namespace WelreNex.Government.ComServer.Tests.Mpsv
{
    public sealed class MpsvServiceTests : IDisposable
    {
        /// <summary>
        /// Both sample documents name the same employer ICO that the helpers put in the request,
        /// and the ICO mismatch test depends on that.
        /// </summary>
        private const string IncomeDocument = "<PrijmyZamestnancu><Zamestnavatel ico=\"25596641\"/><Zamestnanec rodneCislo=\"8001011234\"><Prijem>35000</Prijem></Zamestnanec></PrijmyZamestnancu>";
        private const string ForeignersDocument = "<InformaceOZamestnavaniCizincu><Ico>25596641</Ico><Cizinec><Prijmeni>Kovalenko</Prijmeni></Cizinec></InformaceOZamestnavaniCizincu>";

        /// <summary>
        /// xUnit creates a new instance for each test and calls Dispose after it, so each test
        /// signs with its own certificate.
        /// </summary>
        private readonly TestCertificate m_certificate = new TestCertificate();
        private readonly DuelMpsvService m_service = new DuelMpsvService();

        public MpsvServiceTests()
        {
            _ = StandIn.Url;
        }

        public void Dispose() => m_certificate.Dispose();

        /// <summary>
        /// isTest defaults to true; only the filing test and the dummy routing test ask for
        /// production.
        /// </summary>
        private DuelMpsvEmployeeIncomeServiceRequest Income(string document, bool isTest = true) => new DuelMpsvEmployeeIncomeServiceRequest
        {
            XmlDocument = document, Email = "mzdy@example.cz", Ico = "25596641", IsTestEnvironment = isTest,
            SignCertificateThumbprint = m_certificate.Thumbprint
        };

        private DuelMpsvForeignersServiceRequest Foreigners(string ico) => new DuelMpsvForeignersServiceRequest
        {
            XmlDocument = ForeignersDocument, Email = "mzdy@example.cz", Ico = ico, IsTestEnvironment = true,
            SignCertificateThumbprint = m_certificate.Thumbprint
        };

        [Fact]
        public void EmployeeIncomePostIncomeFilesTheReportInTheChosenEnvironment()
        {
            var response = m_service.EmployeeIncomePostIncome(Income(IncomeDocument, isTest: false));

            Assert.Equal("PRIJATO", response.Status);
            Assert.StartsWith("PZ-P-", response.Id);
            Assert.Null(response.DataError);
            Assert.Null(response.ErrorMessageShort);
        }

        [Fact]
        public void EmployeeIncomeDummyChecksAndFilesNothing()
        {
            var response = m_service.EmployeeIncomeDummy(Income(IncomeDocument));

            Assert.Equal("OK", response.Status);
            Assert.Null(response.Id);
            Assert.Null(response.DataError);
        }

        [Theory]
        [InlineData(nameof(DuelMpsvService.ForeignersDummy), "OK")]
        [InlineData(nameof(DuelMpsvService.ForeignersInformation), "PRIJATO")]
        [InlineData(nameof(DuelMpsvService.ForeignersCommunicationBegin), "PRIJATO")]
        [InlineData(nameof(DuelMpsvService.ForeignersCommunicationEnd), "PRIJATO")]
        public void ForeignersCallCheckOrFileTheDocument(string method, string status)
        {
            // The four methods are invoked by name through reflection, and each takes one
            // foreigners request; nameof keeps the theory data tied to real member names.
            var response = (IDuelMpsvForeignersServiceResponse)typeof(DuelMpsvService).GetMethod(method)!
                .Invoke(m_service, [Foreigners("25596641")])!;

            Assert.Equal(status, response.Status);
            Assert.Null(response.DataError);
            Assert.Null(response.ErrorMessageShort);
        }

        [Fact]
        public void DocumentThatIsNotXmlGetsDataErrorAndNoId()
        {
            // The document stops inside unclosed elements, so it is not well-formed; the call ends
            // with CHYBA and issues no Id.
            var response = m_service.EmployeeIncomePostIncome(Income("<PrijmyZamestnancu><Zamestnavatel ico=\"25596641\">"));

            Assert.Equal("CHYBA", response.Status);
            Assert.Null(response.Id);
            Assert.StartsWith("Dokument není správně utvořený XML", response.DataError);
        }

        [Fact]
        public void IcoThatIsInvalidOrDoesNotMatchTheEmployerGetsDataErrors()
        {
            var other = m_service.ForeignersInformation(Foreigners("00006947"));
            var invalid = m_service.ForeignersInformation(Foreigners("12345678"));

            // A well-formed ICO that differs from the employer in the document gives one code; an
            // ICO that is also refused on its own gives both codes, comma-joined, ICO first.
            Assert.Equal(("CHYBA", "ICO_ZAMESTNAVATEL"), (other.Status, other.DataCode));
            Assert.Contains("IČO 00006947 neodpovídá IČO zaměstnavatele v dokumentu (25596641)", other.DataError);
            Assert.Equal(("CHYBA", "ICO,ICO_ZAMESTNAVATEL"), (invalid.Status, invalid.DataCode));
        }

        [Fact]
        public void ThumbprintNotInStoreFillsErrorMessages()
        {
            var request = Income(IncomeDocument);
            request.SignCertificateThumbprint = "00112233445566778899AABBCCDDEEFF00112233";

            var response = m_service.EmployeeIncomePostIncome(request);

            // An unknown thumbprint is reported with no status set, and the short message quotes
            // the thumbprint.
            Assert.Null(response.Status);
            Assert.Contains("00112233445566778899AABBCCDDEEFF00112233", response.ErrorMessageShort);
            Assert.NotNull(response.ErrorMessageLong);
        }

        [Fact]
        public async Task EmployeeIncomeDummyGoesToTheTestSystemWhenProductionIsAsked()
        {
            // A listener that only records the request line, put in place of the stand-in.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port; the task accepts one connection and reads
            // only its first line, the HTTP request line.
            listener.Start();
            var requestLine = Task.Run(() =>
            {
                using var client = listener.AcceptTcpClient();
                return new StreamReader(client.GetStream()).ReadLine();
            });
            Environment.SetEnvironmentVariable(GovEndpoint.VariableName, "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            try
            {
                // The listener never sends an HTTP reply, so the call fails; the test only needs
                // the request that was sent.
                var response = m_service.EmployeeIncomeDummy(Income(IncomeDocument, isTest: false));
                Assert.NotNull(response.ErrorMessageShort);
            }
            finally
            {
                Environment.SetEnvironmentVariable(GovEndpoint.VariableName, StandIn.Url);
                listener.Stop();
            }

            // This is awaited after the endpoint is restored, and the request path must name the
            // test system even though production was asked for. If no connection ever came,
            // stopping the listener ends the pending accept with an exception that this await
            // rethrows.
            Assert.StartsWith("POST /wstest.mpsv.cz/", await requestLine);
        }
    }
}
