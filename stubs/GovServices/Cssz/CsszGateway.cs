/*
 * Imitates the gateway over HTTP and dispatches on the envelope's Qualifier. A request is
 * decrypted only with the gateway's own key, unwrapped with SignedContent.Open, checked against
 * its class, and stored under a new CorrelationID combined with the environment. Each failed check
 * becomes a GovTalk error reply with its own number. Polls of one submission are serialised by
 * locking it: the first only acknowledges, and later ones compute the result once and reuse it.
 * Submissions are never removed, and the static Certificate belongs to the instance constructed
 * most recently.
 */
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Stand-in for the ČSSZ e-Podání gateway (GovTalk envelope, see CsszService in the library).
    /// It makes its own certificate when it starts and writes the public part to
    /// <c>cssz-gateway.cer</c> in <see cref="StandInData.OutputFolder"/>. A submission is decrypted
    /// with its key, its signature verified, its document checked against its class and kept under
    /// a new CorrelationID; the first poll answers "in progress" with a poll interval, the next ones
    /// the result, signed by the gateway and encrypted for the certificate the submission sent.
    /// </summary>
    public sealed class CsszGateway
    {
        internal static readonly XNamespace Gt = "http://www.govtalk.gov.uk/CM/envelope";
        internal static readonly XNamespace Msg = "http://www.cssz.cz/XMLSchema/envelope";
        private const int PollIntervalSeconds = 10;

        private readonly ConcurrentDictionary<string, Submission> m_submissions = new();
        private readonly CsszDznpData m_dznp = new();
        private readonly CsszENeschopenky m_eNeschopenky = new();

        /// <summary>
        /// Makes the gateway's certificate and writes its public part.
        /// </summary>
        public CsszGateway()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Certificate = StandInData.CreateCertificate("CN=CSSZ e-Podani gateway (stand-in), O=WelreNex stand-in");
            StandInData.WritePublicCertificate(Certificate, "cssz-gateway.cer");
        }

        /// <summary>
        /// The certificate of the gateway last started in this process (callers encrypt for it).
        /// </summary>
        public static X509Certificate2 Certificate { get; private set; }

        internal async Task<IResult> HandleAsync(HttpRequest request, string environment)
        {
            var buffer = new MemoryStream();
            await request.Body.CopyToAsync(buffer);

            XDocument envelope;
            try
            {
                buffer.Position = 0;
                envelope = XDocument.Load(buffer);
            }
            catch (XmlException)
            {
                return Error(string.Empty, 1001, "Zpráva není platný dokument XML.");
            }

            var details = envelope.Root?.Element(Gt + "Header")?.Element(Gt + "MessageDetails");
            if (envelope.Root?.Name != Gt + "GovTalkMessage" || details == null)
            {
                return Error(string.Empty, 1002, "Zpráva není obálka GovTalk.");
            }

            var className = (string)details.Element(Gt + "Class") ?? string.Empty;
            var qualifier = (string)details.Element(Gt + "Qualifier");
            var function = (string)details.Element(Gt + "Function");
            var variableSymbol = (string)envelope.Root.Element(Gt + "GovTalkDetails")?.Element(Gt + "Keys")?.Elements(Gt + "Key")
                .FirstOrDefault(k => (string)k.Attribute("Type") == "vars");

            if (function != "submit")
            {
                return Error(className, 1003, "Neznámá funkce zprávy '" + function + "'.");
            }

            return qualifier switch
            {
                "request" => Submit(envelope, environment, className, variableSymbol),
                "poll" => Poll(environment, (string)details.Element(Gt + "CorrelationID")),
                _ => Error(className, 1004, "Neznámý kvalifikátor zprávy '" + qualifier + "'.")
            };
        }

        private IResult Submit(XDocument envelope, string environment, string className, string variableSymbol)
        {
            var message = envelope.Root.Element(Gt + "Body")?.Element(Msg + "Message");
            var body = (string)message?.Element(Msg + "Body");
            var reply = (string)message?.Element(Msg + "Header")?.Element(Msg + "Reply")?.Element(Msg + "Certificate");

            if (string.IsNullOrWhiteSpace(variableSymbol))
            {
                return Error(className, 1011, "Chybí variabilní symbol (klíč vars).");
            }

            if (string.IsNullOrWhiteSpace(body))
            {
                return Error(className, 1010, "Zpráva neobsahuje dokument.");
            }

            var replyCertificate = LoadCertificate(reply);
            if (replyCertificate == null)
            {
                return Error(className, 1012, "Zpráva neobsahuje certifikát pro šifrování odpovědi.");
            }

            byte[] signedData;
            try
            {
                var enveloped = new EnvelopedCms();
                enveloped.Decode(Convert.FromBase64String(body));
                // Only the gateway's own key: the default lookup would also try the user's store.
                var recipient = enveloped.RecipientInfos.Cast<RecipientInfo>().FirstOrDefault(r =>
                    r.RecipientIdentifier.Value is X509IssuerSerial id && id.IssuerName == Certificate.Issuer
                    && string.Equals(id.SerialNumber, Certificate.SerialNumber, StringComparison.OrdinalIgnoreCase))
                    ?? throw new CryptographicException("Not encrypted for the gateway.");
                enveloped.Decrypt(recipient, Certificate.GetRSAPrivateKey());
                signedData = enveloped.ContentInfo.Content;
            }
            catch (Exception ex) when (ex is CryptographicException || ex is FormatException)
            {
                return Error(className, 1020, "Dokument není zašifrován pro certifikát brány ČSSZ.");
            }

            byte[] content;
            try
            {
                content = SignedContent.Open(signedData).ContentInfo.Content;
            }
            catch (CryptographicException)
            {
                return Error(className, 1021, "Elektronický podpis dokumentu není platný.");
            }

            XDocument document;
            try
            {
                document = XDocument.Load(new MemoryStream(content));
            }
            catch (XmlException ex)
            {
                return Error(className, 1030, "Dokument není platný dokument XML: " + ex.Message);
            }

            var documentEncoding = EncodingName(document);
            var envelopeEncoding = EncodingName(envelope);
            if (documentEncoding != envelopeEncoding)
            {
                return Error(className, 1031, "Kódování dokumentu (" + documentEncoding + ") neodpovídá kódování obálky (" + envelopeEncoding + ").");
            }

            var roots = className switch
            {
                "DZMH" => new[] { "mesicniHlaseni" },
                "DZNP" => CsszDznpData.Operations,
                "ENESCHOPENKA" => new[] { "eNeschopenkaDotaz" },
                _ => null
            };
            if (roots == null)
            {
                return Error(className, 1040, "Neznámá třída podání '" + className + "'.");
            }

            if (!roots.Contains(document.Root.Name.LocalName))
            {
                return Error(className, 1041, "Dokument '" + document.Root.Name.LocalName + "' neodpovídá třídě podání " + className + ".");
            }

            X509Certificate2 dataCertificate = null;
            if (className != "DZMH")
            {
                dataCertificate = LoadCertificate((string)document.Root.Element("sifrovaciCertifikat"));
                if (dataCertificate == null)
                {
                    return Error(className, 1042, "Dokument neobsahuje certifikát pro šifrování dat.");
                }
            }

            var submission = new Submission
            {
                Environment = environment,
                ClassName = className,
                VariableSymbol = variableSymbol,
                CorrelationId = Guid.NewGuid().ToString("N").ToUpperInvariant(),
                Document = document.Root,
                ReplyCertificate = replyCertificate,
                DataCertificate = dataCertificate,
                Received = DateTime.Now
            };

            if (className == "DZMH")
            {
                // A newer report for the same month cancels one whose result was not yet given.
                foreach (var earlier in m_submissions.Values.Where(s => s.Environment == environment && s.ClassName == "DZMH"
                    && s.Result == null && s.VariableSymbol == variableSymbol && CsszMonthlyReport.SamePeriod(s.Document, document.Root)))
                {
                    earlier.IsCanceled = true;
                }
            }
            else if (className == "DZNP")
            {
                m_dznp.Register(environment, variableSymbol, document.Root);
            }

            m_submissions[environment + "|" + submission.CorrelationId] = submission;
            return Acknowledgement(environment, className, submission.CorrelationId);
        }

        private IResult Poll(string environment, string correlationId)
        {
            if (string.IsNullOrWhiteSpace(correlationId) || !m_submissions.TryGetValue(environment + "|" + correlationId, out var submission))
            {
                return Error(string.Empty, 2000, "Podání s CorrelationID '" + correlationId + "' brána nezná.");
            }

            lock (submission)
            {
                submission.Polls++;
                if (submission.Polls == 1)
                {
                    return Acknowledgement(environment, submission.ClassName, correlationId);
                }

                submission.Result ??= Process(submission);
            }

            var result = submission.Result;
            var header = new XElement(Msg + "Header",
                new XElement(Msg + "ProcessingResult", new XAttribute("type", result.Type), result.Error, result.Details));
            XElement body = null;
            if (result.Answer != null)
            {
                body = new XElement(Msg + "Body", new XAttribute("encrypted", "yes"), new XAttribute("contentEncoding", "base64"),
                    new XAttribute("contentType", "application/pkcs7-mime"),
                    Convert.ToBase64String(Encrypt(SignedContent.Sign(Encoding.UTF8.GetBytes(result.Answer.ToString()), Certificate), submission.ReplyCertificate)));
            }

            return Reply(submission.ClassName, "response", correlationId, null,
                new XElement(Gt + "Body", new XElement(Msg + "Message", new XAttribute("version", "1.2"), header, body)));
        }

        private CsszResult Process(Submission submission)
        {
            if (submission.IsCanceled)
            {
                var canceled = new CsszResult { Type = "cancelled" };
                canceled.Error = new XElement(Msg + "Error", new XAttribute("raisedBy", "ČSSZ"), new XAttribute("number", 3001),
                    new XAttribute("type", "business"), "Podání bylo zrušeno novějším hlášením za stejné období.");
                return canceled;
            }

            if (submission.ClassName == "DZMH")
            {
                return CsszMonthlyReport.Process(submission.Document, submission.VariableSymbol, submission.CorrelationId, submission.Received);
            }

            var result = new CsszResult();
            var data = submission.ClassName == "DZNP"
                ? m_dznp.Answer(submission.Environment, submission.VariableSymbol, submission.Document, result)
                : m_eNeschopenky.Answer(submission.VariableSymbol, submission.Document, result);
            result.Answer = new XElement(submission.Document.Name.LocalName + "Odpoved",
                new XElement("sifrovanaData", Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(data.ToString()), submission.DataCertificate))));
            return result;
        }

        private static IResult Acknowledgement(string environment, string className, string correlationId)
        {
            return Reply(className, "acknowledgement", correlationId,
                new XElement(Gt + "ResponseEndPoint", new XAttribute("PollInterval", PollIntervalSeconds),
                    environment == "test" ? "https://podaniasistent.cssz.cz/gateway" : "https://podani.cssz.cz/gateway"),
                new XElement(Gt + "Body"));
        }

        private static IResult Error(string className, int number, string text)
        {
            var errors = new XElement(Gt + "GovTalkErrors", new XElement(Gt + "Error",
                new XElement(Gt + "RaisedBy", "Gateway"),
                new XElement(Gt + "Number", number),
                new XElement(Gt + "Type", "fatal"),
                new XElement(Gt + "Text", text)));
            return Reply(className, "error", string.Empty, null, new XElement(Gt + "Body"), errors);
        }

        private static IResult Reply(string className, string qualifier, string correlationId, XElement endPoint, XElement body, XElement errors = null)
        {
            var message = new XElement(Gt + "GovTalkMessage",
                new XElement(Gt + "EnvelopeVersion", "2.0"),
                new XElement(Gt + "Header", new XElement(Gt + "MessageDetails",
                    new XElement(Gt + "Class", className),
                    new XElement(Gt + "Qualifier", qualifier),
                    new XElement(Gt + "Function", "submit"),
                    new XElement(Gt + "CorrelationID", correlationId),
                    endPoint,
                    new XElement(Gt + "GatewayTimestamp", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff")))),
                new XElement(Gt + "GovTalkDetails", errors),
                body);
            return Results.Content("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + message.ToString(SaveOptions.DisableFormatting),
                "text/xml; charset=utf-8");
        }

        private static byte[] Encrypt(byte[] content, X509Certificate2 recipient)
        {
            var enveloped = new EnvelopedCms(new ContentInfo(content));
            enveloped.Encrypt(new CmsRecipient(SubjectIdentifierType.IssuerAndSerialNumber, recipient));
            return enveloped.Encode();
        }

        private static X509Certificate2 LoadCertificate(string base64)
        {
            try
            {
                return string.IsNullOrWhiteSpace(base64) ? null : X509CertificateLoader.LoadCertificate(Convert.FromBase64String(base64));
            }
            catch (Exception ex) when (ex is CryptographicException || ex is FormatException)
            {
                return null;
            }
        }

        private static string EncodingName(XDocument document)
        {
            var name = document.Declaration?.Encoding;
            return string.IsNullOrEmpty(name) ? "utf-8" : name.ToLowerInvariant();
        }

        private sealed class Submission
        {
            public string Environment { get; set; }

            public string ClassName { get; set; }

            public string VariableSymbol { get; set; }

            public string CorrelationId { get; set; }

            public XElement Document { get; set; }

            public X509Certificate2 ReplyCertificate { get; set; }

            public X509Certificate2 DataCertificate { get; set; }

            public DateTime Received { get; set; }

            public int Polls { get; set; }

            public bool IsCanceled { get; set; }

            public CsszResult Result { get; set; }
        }
    }
}
