/*
 * Runs the ISDS data box jobs of DuelIsdsService end to end. A sender account creates a message,
 * and then delivery info, the signed receipt, box search and login checks are read back. Send
 * builds the standard message with Message, asserts success and returns the id that later calls
 * query. Logging in as the recipient changes the message state, so the delivery test relies on its
 * order of calls. Attachment files live in a per-instance temporary folder that Dispose deletes,
 * and one test briefly points the process-wide GovEndpoint variable at a closed port.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Xml.Linq;
using WelreNex.Gov;
using WelreNex.Government.ComServer.Isds;
using Xunit;

namespace WelreNex.Government.ComServer.Tests.Isds
{
    /// <summary>
    /// The ISDS jobs through the COM classes against the stand-in's test system.
    /// </summary>
    public sealed class IsdsServiceTests : IDisposable
    {
        /// <summary>
        /// The recipient login is used only to download the message directly and to trigger
        /// acceptance by logging in.
        /// </summary>
        private const string SenderLogin = "alfa01test", SenderPassword = "Alfa.Heslo.2026", SenderBox = "t4xk8qp";
        private const string RecipientLogin = "lhota01test", RecipientPassword = "Lhota.Heslo.2026", RecipientBox = "q9mw2zb";
        /// <summary>
        /// ISDS v20 SOAP namespace, used to build the download request and to find the dmFile,
        /// dmEncodedContent and dmID elements.
        /// </summary>
        private static readonly XNamespace Ns = "http://isds.czechpoint.cz/v20";
        /// <summary>
        /// The validators end every message line with Environment.NewLine, so the expected
        /// ErrorDescription strings are built with it.
        /// </summary>
        private static readonly string NL = Environment.NewLine;

        /// <summary>
        /// Per-instance folder for the attachment files, removed recursively in Dispose.
        /// </summary>
        private readonly string m_folder = Directory.CreateTempSubdirectory("isds-test").FullName;
        private readonly DuelIsdsService m_service = new DuelIsdsService();

        public IsdsServiceTests()
        {
            _ = StandIn.Url;
        }

        public void Dispose() => Directory.Delete(m_folder, true);

        [Fact]
        public void CreateMessage_SendsTheFilesAndTheTextBodyAsTheLastAttachment()
        {
            // This listing must be taken before sending. Comparing the same listing afterwards
            // shows that sending leaves no new welrenex-isds-* folder behind.
            var textFolders = Directory.GetDirectories(Path.GetTempPath(), "welrenex-isds-*");
            var id = Send();

            // The recipient downloads the message as ISDS hands it over (MessageDownload).
            var answer = SoapClient.Call("https://ws1.czebox.cz/DS/dz", "", new XElement(Ns + "MessageDownload", new XElement(Ns + "dmID", id)),
                new NetworkCredential(RecipientLogin, RecipientPassword));
            // Each dmFile becomes a tuple of description, MIME type and text. The base64 content
            // is decoded as UTF-8, and any leading BOM is trimmed so the text compares equal.
            var files = answer.Body.Descendants(Ns + "dmFile").Select(f => ((string)f.Attribute("dmFileDescr"), (string)f.Attribute("dmMimeType"),
                Encoding.UTF8.GetString(Convert.FromBase64String((string)f.Element(Ns + "dmEncodedContent"))).TrimStart('\uFEFF')));
            // Order matters: the two files come in the order they were added, followed by
            // TextAttachment as Text zprávy.txt in text/plain with its \n kept.
            Assert.Equal([("zadost.pdf", "application/pdf", "%PDF-1.4 žádost"), ("priloha.xml", "application/xml", "<a/>"),
                ("Text zprávy.txt", "text/plain", "Dobrý den,\nposíláme žádost.")], files);
            Assert.Equal(textFolders, Directory.GetDirectories(Path.GetTempPath(), "welrenex-isds-*"));
        }

        [Fact]
        public void DeliveryInfo_IsDeliveredThenAcceptedWhenTheRecipientLogsIn()
        {
            var id = Send();

            var delivered = DeliveryInfo(id);
            Assert.True(delivered.IsSuccess);
            // Before the recipient logs in, the receipt shows status 4 with a delivery time, no
            // acceptance time and two events.
            Assert.Equal(("0000", "4", true, false), (delivered.StatusCode, delivered.MessageStatus, delivered.IsDeliveryTimeSpecified, delivered.IsAcceptanceTimeSpecified));
            Assert.Equal((id, "V", "Žádost o vyjádření"), (delivered.MessageId, delivered.MessageType, delivered.Annotation));
            Assert.Equal((SenderBox, "Alfa Obchodní s.r.o.", "20", "Jana Nováková"), (delivered.SenderId, delivered.Sender, delivered.SenderType, delivered.SenderPerson));
            Assert.Equal((RecipientBox, "Obecní úřad Horní Lhota", "10"), (delivered.RecipientId, delivered.Recipient, delivered.RecipientType));
            Assert.Equal(("ALFA/12/2026", "Spis 7", "OU-HL/33", "33/2026", "false", "false"), (delivered.SenderRefNumber, delivered.SenderIdent,
                delivered.RecipientRefNumber, delivered.RecipientIdent, delivered.PersonalDelivery, delivered.AllowSubstDeliveryDisabled));
            Assert.Equal(2, delivered.Events.Count);

            // A successful recipient login is what changes the message here. The next DeliveryInfo
            // shows status 6, an acceptance time and a third event.
            var login = m_service.CheckLogin(new DuelIsdsServiceCheckLoginRequest { IsTestEnvironment = true, UserName = RecipientLogin, UserPassword = RecipientPassword });
            Assert.True(login.IsSuccess && login.IsLoginOk);

            var accepted = DeliveryInfo(id);
            Assert.Equal(("6", true), (accepted.MessageStatus, accepted.IsAcceptanceTimeSpecified));
            Assert.Equal(3, accepted.Events.Count);
            Assert.StartsWith("EV2:", accepted.Events.Get(2).EventDescription);
        }

        [Fact]
        public void SignedDeliveryInfo_ReturnsTheReceiptSignedAsPkcs7()
        {
            var id = Send();

            var response = m_service.SignedDeliveryInfo(new DuelIsdsServiceDeliveryInfoRequest { IsTestEnvironment = true, UserName = SenderLogin, UserPassword = SenderPassword, MessageId = id });

            Assert.True(response.IsSuccess);
            var cms = new SignedCms();
            cms.Decode(response.Signature);
            // CheckSignature(true) verifies the signature only and does not validate the signer's
            // certificate chain.
            cms.CheckSignature(true);
            // The signed content is the receipt XML encoded as UTF-8, and its single dmID must be
            // the id of the sent message.
            var receipt = XElement.Parse(Encoding.UTF8.GetString(cms.ContentInfo.Content));
            Assert.Equal(id, (string)receipt.Descendants(Ns + "dmID").Single());
        }

        [Fact]
        public void Search_FindsBoxesByNameIgnoringCaseAndDiacritics()
        {
            // The query differs from the box name in letter case and lacks its diacritics, yet
            // exactly one box is found and counted.
            var response = m_service.Search(new DuelIsdsServiceSearchRequest { IsTestEnvironment = true, UserName = SenderLogin, UserPassword = SenderPassword, SearchText = "horni LHOTA" });

            Assert.True(response.IsSuccess);
            Assert.Equal((1, 1), (response.TotalCount, response.CurrentCount));
            var box = response.SearchItems.Get(0);
            Assert.Equal((RecipientBox, "00298115", "Obecní úřad Horní Lhota", "Náměstí 1, 793 99 Horní Lhota", "OVM"), (box.Id, box.Ico, box.Name, box.Address, box.Type));
        }

        [Fact]
        public void WrongPasswordOrEnvironment_IsRefusedInTheStatus()
        {
            // A wrong password makes a successful call with a refused login: IsSuccess is true,
            // IsLoginOk is false and the status is 1101.
            var wrong = m_service.CheckLogin(new DuelIsdsServiceCheckLoginRequest { IsTestEnvironment = true, UserName = SenderLogin, UserPassword = "Spatne.Heslo" });
            Assert.Equal((true, false, "1101"), (wrong.IsSuccess, wrong.IsLoginOk, wrong.StatusCode));

            var message = Message();
            message.UserPassword = "Spatne.Heslo";
            // CreateMessage with the same wrong password reports IsSuccess false instead, with
            // status 1101 and no message id.
            var refused = m_service.CreateMessage(message);
            Assert.Equal((false, "1101", null), (refused.IsSuccess, refused.StatusCode, refused.MessageId));

            // A production account logs in to production only.
            Assert.True(m_service.CheckLogin(new DuelIsdsServiceCheckLoginRequest { UserName = "alfa01prod", UserPassword = "Alfa.Produkce.2026" }).IsLoginOk);
            // The same production account passes without IsTestEnvironment and fails with it, so
            // the flag decides which system checks the login.
            Assert.False(m_service.CheckLogin(new DuelIsdsServiceCheckLoginRequest { IsTestEnvironment = true, UserName = "alfa01prod", UserPassword = "Alfa.Produkce.2026" }).IsLoginOk);
        }

        [Fact]
        public void UnknownRecipientOrMessage_IsRefusedInTheStatus()
        {
            var message = Message();
            // An unknown recipient box id is refused with status 1214.
            message.RecipientId = "zzzzzzz";
            var refused = m_service.CreateMessage(message);
            Assert.Equal((false, "1214"), (refused.IsSuccess, refused.StatusCode));

            // Querying message id 1 gives status 1219 and no delivery time.
            var unknown = DeliveryInfo("1");
            Assert.Equal(("1219", false), (unknown.StatusCode, unknown.IsDeliveryTimeSpecified));
        }

        [Fact]
        public void InvalidRequests_GetTheValidationMessages()
        {
            var message = new DuelIsdsServiceCreateMessageRequest { IsTestEnvironment = true };
            var missing = Path.Combine(m_folder, "chybi.pdf");
            // The attachment points at a file that was never written and has no FileDescription,
            // which produces two messages for it.
            message.Attachments.Add(new DuelIsdsCreateMessageAttachment { FileName = missing });
            var response = m_service.CreateMessage(message);
            Assert.Equal("Požadavek na odeslání datové zprávy obsahuje chyby.", response.ErrorMessage);
            // Missing credentials, recipient, file and file description are all reported together,
            // one line each in this order, each line ending with NL.
            Assert.Equal("Není zadáno jméno nebo heslo pro přístup k datové schárnce." + NL + "Není zadán příjemce datové zprávy." + NL
                + "Soubor '" + missing + "' neexistuje." + NL + "Pro soubor '" + missing + "' není definován atribut 'FileDescription'." + NL, response.ErrorDescription);

            Assert.Equal("Není zadáno jméno nebo heslo pro přístup k datové schárnce." + NL + "Není zadána hledaná fráze." + NL,
                m_service.Search(new DuelIsdsServiceSearchRequest()).ErrorDescription);
            Assert.Equal("Není zadáno ID datové zprávy, pro kterou se načítá doručenka." + NL + "Není zadáno jméno nebo heslo pro přístup k datové schránce." + NL,
                m_service.DeliveryInfo(new DuelIsdsServiceDeliveryInfoRequest()).ErrorDescription);
            // An empty signed request reports only failure here, and its messages are not checked.
            Assert.False(m_service.SignedDeliveryInfo(new DuelIsdsServiceDeliveryInfoRequest()).IsSuccess);
            Assert.Equal("Není zadáno jméno nebo heslo pro přístup k datové schránce." + NL, m_service.CheckLogin(new DuelIsdsServiceCheckLoginRequest()).ErrorDescription);
        }

        [Fact]
        public void UnreachableService_FillsTheError()
        {
            // Binding to port 0 lets the system choose a free port. Stopping the listener right
            // after leaves nothing listening on that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var closed = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The variable is process-wide, so the finally block puts StandIn.Url back for the
            // tests that follow.
            Environment.SetEnvironmentVariable(GovEndpoint.VariableName, closed);
            try
            {
                var response = m_service.CheckLogin(new DuelIsdsServiceCheckLoginRequest { IsTestEnvironment = true, UserName = SenderLogin, UserPassword = SenderPassword });
                // A failed connection is reported in ErrorMessage with no status code instead of
                // being thrown.
                Assert.Equal((false, "Službu ISDS se nepodařilo zavolat.", null), (response.IsSuccess, response.ErrorMessage, response.StatusCode));
            }
            finally
            {
                Environment.SetEnvironmentVariable(GovEndpoint.VariableName, StandIn.Url);
            }
        }

        /// <summary>
        /// Builds the full message used by Send and by the refusal tests, which then change single
        /// fields such as the password or the recipient.
        /// </summary>
        private DuelIsdsServiceCreateMessageRequest Message()
        {
            var request = new DuelIsdsServiceCreateMessageRequest
            {
                IsTestEnvironment = true, UserName = SenderLogin, UserPassword = SenderPassword, RecipientId = RecipientBox,
                Annotation = "Žádost o vyjádření", SenderRefNumber = "ALFA/12/2026", SenderIdent = "Spis 7",
                RecipientRefNumber = "OU-HL/33", RecipientIdent = "33/2026", TextAttachment = "Dobrý den,\nposíláme žádost."
            };
            // The attachments are real files in m_folder, added in the order the download test
            // expects.
            request.Attachments.Add(new DuelIsdsCreateMessageAttachment { FileName = Write("zadost.pdf", "%PDF-1.4 žádost"), FileDescription = "zadost.pdf" });
            request.Attachments.Add(new DuelIsdsCreateMessageAttachment { FileName = Write("priloha.xml", "<a/>"), FileDescription = "priloha.xml" });
            return request;
        }

        private string Send()
        {
            var response = m_service.CreateMessage(Message());
            // On failure, the assertion message shows the status text and the validation text.
            Assert.True(response.IsSuccess, response.StatusMessage + response.ErrorDescription);
            return response.MessageId;
        }

        private IDuelIsdsServiceDeliveryInfoResponse DeliveryInfo(string id)
        {
            // Always queries as the sender in the test environment.
            return m_service.DeliveryInfo(new DuelIsdsServiceDeliveryInfoRequest { IsTestEnvironment = true, UserName = SenderLogin, UserPassword = SenderPassword, MessageId = id });
        }

        private string Write(string name, string text)
        {
            // Files are written into the per-instance folder, so Dispose removes them with it.
            var path = Path.Combine(m_folder, name);
            File.WriteAllText(path, text);
            return path;
        }
    }
}
