/*
 * Drives DuelEpoService through a whole filing cycle with xUnit. A request built by Submission is
 * submitted, and then the number or document id and password from the acknowledgement are fed back
 * into State or OfflineState. Repeating the same state request moves the answer from InProgress to
 * Processed, so the tests depend on the order of their calls. A thumbprint from a TestCertificate
 * makes the submission signed, while a null thumbprint takes the offline path. The validators are
 * checked through Errors, which flattens the Count/Get error list into a field-to-message
 * dictionary.
 */
using WelreNex.Government.ComServer.Epo;
using Xunit;

namespace WelreNex.Government.ComServer.Tests.Epo
{
    /// <summary>
    /// DuelGovernment.EpoService against the stand-in tax portal (test environment).
    /// </summary>
    public sealed class EpoServiceTests
    {
        /// <summary>
        /// Minimal filing: a Pisemnost root holding one DPHDP3 record. The c_ufo_cil value 451 and
        /// the DPHDP3 element reappear in the processed answer as FinancialOfficeNumber and
        /// DocumentType.
        /// </summary>
        private const string Filing = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Pisemnost nazevSW=\"WelreNex\"><DPHDP3 verzePis=\"01.02\">"
            + "<VetaD dokument=\"DP3\" k_uladis=\"DPH\" c_ufo_cil=\"451\" rok=\"2026\" mesic=\"11\"/></DPHDP3></Pisemnost>";

        /// <summary>
        /// xUnit creates a new instance of the class for every test, so each test starts with its
        /// own service object.
        /// </summary>
        private readonly DuelEpoService m_service = new DuelEpoService();

        public EpoServiceTests()
        {
            // The value is discarded, so the read is only there to make StandIn run its
            // first-access work before any service call.
            _ = StandIn.Url;
        }

        [Fact]
        public void SignedSubmit_GivesAcknowledge_ThenStateIsInProgress_ThenProcessed()
        {
            // The using statement disposes the certificate at the end of the test, and its CN is
            // what Submit reports back as CertName.
            using var certificate = new TestCertificate("CN=Jan Novák");

            var submitted = m_service.Submit(Submission(certificate.Thumbprint));
            Assert.Equal("Submitted", submitted.InternalState);
            Assert.Matches("^[0-9]{8}$", submitted.Acknowledge.Number);
            // Acknowledge.Date is compared with local DateTime.Now, so it must be a local time
            // stamped within the minute before this check.
            Assert.InRange(submitted.Acknowledge.Date, DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal(certificate.Thumbprint, submitted.CertThumbprint);
            Assert.Equal("Jan Novák", submitted.CertName);
            Assert.NotEmpty(submitted.Pkcs7Data);

            // The same request object is reused for both State calls, so only the number of
            // earlier queries separates the InProgress answer from the Processed one.
            var request = new DuelEpoServiceStateRequest
            {
                Number = submitted.Acknowledge.Number,
                Password = submitted.Acknowledge.Password,
                IsTestEnvironment = true
            };
            var first = m_service.State(request);
            Assert.Equal(("InProgress", "Zpracovava"), (first.InternalState, first.State));
            // While the filing is still in progress, the answer schedules the next query in the
            // future.
            Assert.True(first.NextQuestionDate > DateTime.Now);

            var second = m_service.State(request);
            Assert.Equal(("Processed", "Podání bylo zpracováno.", false), (second.InternalState, second.StateDetailShort, second.IsCanceled));
            Assert.Contains("Finanční úřad pro hlavní město Prahu", second.StateDetailFull);
            Assert.Contains("<Dokument>DPHDP3</Dokument>", second.XmlDocument);
            // StateInfo repeats the submission's number together with the document type and office
            // number taken from Filing.
            Assert.Equal((submitted.Acknowledge.Number, "DPHDP3", "451", "Zpracovano", "Prevzato"),
                (second.StateInfo.Number, second.StateInfo.DocumentType, second.StateInfo.FinancialOfficeNumber, second.StateInfo.State, second.StateInfo.StateFinancialOffice));
        }

        [Fact]
        public void UnsignedSubmit_GivesOfflineAcknowledge_ThenOfflineStateIsInProgress_ThenProcessed()
        {
            // With no thumbprint nothing is signed, so an offline acknowledgement comes back
            // instead. Acknowledge.Number stays null, and the detail text carries the confirmation
            // deadline.
            var submitted = m_service.Submit(Submission(null));
            Assert.Equal("OfflineSubmitted", submitted.InternalState);
            Assert.Null(submitted.Acknowledge.Number);
            Assert.Contains("do 5 dnů potvrdit", submitted.StateDetailFull);

            var request = new DuelEpoServiceOfflineStateRequest
            {
                DocumentId = submitted.OfflineAcknowledge.DocumentId,
                Password = submitted.OfflineAcknowledge.Password,
                IsTestEnvironment = true
            };
            // OfflineState follows the same two-step progression as State, but it is keyed by
            // DocumentId and password instead of a number.
            Assert.Equal("InProgress", m_service.OfflineState(request).InternalState);
            var processed = m_service.OfflineState(request);
            Assert.Equal(("Processed", "Zpracovano"), (processed.InternalState, processed.OfflineStateInfo.State));
            // The processed offline answer still counts as Processed while carrying exactly one
            // informational error.
            Assert.Equal(1, processed.OfflineStateInfo.Errors.InformationalErrors.Count);
        }

        [Fact]
        public void ValidateCalls_AcceptCompleteRequests()
        {
            using var certificate = new TestCertificate();

            // A signed submission with an existing certificate passes. The state validators need
            // only a number or document id plus a password, and they do not need
            // IsTestEnvironment.
            Assert.True(m_service.ValidateSubmitRequest(Submission(certificate.Thumbprint)).IsOk);
            Assert.True(m_service.ValidateStateRequest(new DuelEpoServiceStateRequest { Number = "1", Password = "x" }).IsOk);
            Assert.True(m_service.ValidateOfflineStateRequest(new DuelEpoServiceOfflineStateRequest { DocumentId = "A", Password = "x" }).IsOk);
        }

        [Fact]
        public void Validators_NameEachMissingOrMalformedField()
        {
            // An empty submit request reports only Document and DocumentName, so Email and the
            // thumbprint are optional fields.
            Assert.Equal(new Dictionary<string, string>
            {
                ["Document"] = "Dokument podání není vyplněn.",
                ["DocumentName"] = "Název dokumentu podání není vyplněn."
            }, Errors(m_service.ValidateSubmitRequest(new DuelEpoServiceSubmitRequest())));

            // Every field here is present but wrong: the XML is never closed, the e-mail has no @,
            // and the thumbprint is not in the personal store.
            var malformed = Errors(m_service.ValidateSubmitRequest(new DuelEpoServiceSubmitRequest
            {
                Document = "<Pisemnost>",
                DocumentName = "dphdp3.xml",
                Email = "ucetni.example.cz",
                SignCertificateThumbprint = "00112233445566778899AABBCCDDEEFF00112233"
            }));
            Assert.StartsWith("Dokument podání není správně utvořený dokument XML", malformed["Document"]);
            Assert.Equal("E-mail nemá tvar e-mailové adresy.", malformed["Email"]);
            Assert.Equal("Certifikát s otiskem 00112233445566778899AABBCCDDEEFF00112233 není v osobním úložišti certifikátů.", malformed["SignCertificateThumbprint"]);
            // There are exactly three entries, so the given DocumentName is accepted.
            Assert.Equal(3, malformed.Count);

            Assert.Equal(new Dictionary<string, string>
            {
                ["Number"] = "Číslo podání není vyplněno.",
                ["Password"] = "Heslo k podání není vyplněno."
            }, Errors(m_service.ValidateStateRequest(new DuelEpoServiceStateRequest())));
            Assert.Equal(new Dictionary<string, string>
            {
                ["DocumentId"] = "Identifikace dokumentu není vyplněna.",
                ["Password"] = "Heslo k podání není vyplněno."
            }, Errors(m_service.ValidateOfflineStateRequest(new DuelEpoServiceOfflineStateRequest())));
        }

        [Fact]
        public void OfflineState_WithWrongPassword_IsRejected()
        {
            // An unsigned submission is needed to obtain an offline DocumentId to query.
            var submitted = m_service.Submit(Submission(null));

            var response = m_service.OfflineState(new DuelEpoServiceOfflineStateRequest
            {
                DocumentId = submitted.OfflineAcknowledge.DocumentId,
                Password = "spatne",
                IsTestEnvironment = true
            });

            // A wrong password gives a Rejected answer with a critical error on the Heslo field,
            // not an exception.
            Assert.Equal(("Rejected", "Odmitnuto"), (response.InternalState, response.State));
            Assert.Contains("není správné", response.StateDetailFull);
            // Error lists are read through Get(index), not through an indexer.
            var error = response.OfflineStateInfo.Errors.CriticalErrors.Get(0);
            Assert.Equal(("Heslo", "SPATNE_HESLO"), (error.Field, error.Shortcut));
        }

        [Fact]
        public void Submit_WithThumbprintNotInStore_GivesErrorAnswer()
        {
            // The thumbprint is well formed but absent from the store, so Submit answers with
            // InternalState Error and returns no XmlDocument.
            var response = m_service.Submit(Submission("00112233445566778899AABBCCDDEEFF00112233"));

            Assert.Equal(("Error", "Certifikát pro podpis nebyl nalezen."), (response.InternalState, response.StateDetailShort));
            Assert.Null(response.XmlDocument);
        }

        [Fact]
        public void Submit_MalformedXml_IsRejectedByPortal()
        {
            // Unlike ValidateSubmitRequest, Submit does not stop on malformed XML. The portal
            // answers Rejected with a K: error line and issues no DocumentId.
            var response = m_service.Submit(Submission(null, "<Pisemnost><DPHDP3>"));

            Assert.Equal("Rejected", response.InternalState);
            Assert.Contains("K: Podání není správně utvořený dokument XML.", response.StateDetailFull);
            Assert.Null(response.OfflineAcknowledge.DocumentId);
        }

        [Fact]
        public void Submit_TestOnlyFiling_IsCheckedAndNotFiled()
        {
            var request = Submission(null);
            // IsOnlyTestDocument asks for a check only, so the answer is Tested and no offline
            // DocumentId is issued.
            request.IsOnlyTestDocument = true;

            var response = m_service.Submit(request);

            Assert.Equal(("Tested", "Otestovano"), (response.InternalState, response.State));
            Assert.Null(response.OfflineAcknowledge.DocumentId);
            Assert.Contains("jen zkontrolováno", response.StateDetailFull);
        }

        /// <summary>
        /// Builds a complete submit request for the test environment. A null thumbprint means
        /// unsigned, and document defaults to Filing.
        /// </summary>
        private static DuelEpoServiceSubmitRequest Submission(string thumbprint, string document = Filing)
        {
            return new DuelEpoServiceSubmitRequest
            {
                Document = document,
                DocumentName = "dphdp3.xml",
                Email = "ucetni@example.cz",
                SignCertificateThumbprint = thumbprint,
                IsTestEnvironment = true
            };
        }

        /// <summary>
        /// Turns the Count/Get error list into a dictionary keyed by field name, casting each Value
        /// to string. ToDictionary throws on a repeated key, so a field reported twice would fail
        /// the test.
        /// </summary>
        private static Dictionary<string, string> Errors(IDuelValidateResponse response)
        {
            return Enumerable.Range(0, response.Errors.Count).Select(response.Errors.Get).ToDictionary(e => e.Key, e => (string)e.Value);
        }
    }
}
