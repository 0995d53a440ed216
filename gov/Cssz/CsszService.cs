using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using WelreNex.Gov.Cssz.Dzmh;
using WelreNex.Gov.Cssz.Dznp;
using WelreNex.Gov.Cssz.Errors;

namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Client of the ČSSZ e-Podání gateway (production <c>https://podani.cssz.cz/gateway</c>, test
    /// <c>https://podaniasistent.cssz.cz/gateway</c>).
    /// <para>
    /// Wire form: the GovTalk envelope (<c>http://www.govtalk.gov.uk/CM/envelope</c>), posted as
    /// <c>text/xml</c> in the encoding of its template (UTF-8, or Windows-1250 for a Windows-1250
    /// document). Header/MessageDetails carries <c>Class</c> (the filing's class), <c>Qualifier</c>
    /// (<c>request</c>/<c>poll</c> from us; <c>acknowledgement</c>, <c>response</c> or <c>error</c>
    /// from the gateway), <c>Function</c> <c>submit</c>, <c>CorrelationID</c>, <c>GatewayTest</c>
    /// and, in answers, <c>GatewayTimestamp</c> and <c>ResponseEndPoint PollInterval</c> (seconds);
    /// SenderDetails/EmailAddress; GovTalkDetails/Keys/Key Type="vars" (the employer's variable
    /// symbol) and GovTalkDetails/GovTalkErrors/Error (RaisedBy, Number, Type, Text). The Body holds
    /// the ČSSZ message (<c>http://www.cssz.cz/XMLSchema/envelope</c>): its Header has <c>EType</c>,
    /// <c>Reply/Certificate</c> (base64 DER of the certificate for which ČSSZ encrypts its answer)
    /// and, in answers, <c>ProcessingResult type="accepted|rejected|cancelled"</c> with an optional
    /// <c>Error raisedBy number type</c> (text) and one <c>Detail sqnr identifier subType period
    /// result errorNumber</c> (text = error message) per item; its Body is the document signed
    /// (PKCS#7 SignedCms) and then encrypted (EnvelopedCms), base64. Answers are signed by the
    /// gateway and encrypted for the Reply certificate.
    /// </para>
    /// <para>
    /// The answer documents (no namespace) are read by <see cref="CsszXmlReader"/>: one element per
    /// property of the Gov data type, named like it with a lower-case first letter:
    /// <c>dzmhOdpoved</c> (a <see cref="CsszDzmhOdpovedData"/>) for a monthly report; for the DZNP
    /// queries (<c>vratDznpDleCislaRozhodnuti</c>, <c>vratDznpZaObdobi</c>, <c>zrusVraceniZmen</c>,
    /// each with <c>variableSymbol</c> and <c>sifrovaciCertifikat</c>, the base64 certificate for
    /// which ČSSZ encrypts the data) and the eNeschopenka query (<c>eNeschopenkaDotaz</c> with
    /// <c>datumOd</c>, <c>datumDo</c>) an answer whose <c>sifrovanaData</c> holds, encrypted for that
    /// certificate, an <c>odpoved</c> element in the form of the operation's data type (for
    /// eNeschopenka: <c>variableSymbol</c> and one <c>eNeschopenka</c> per record, a
    /// <see cref="CsszENeschopenkaData"/>). A notification saved from a data message is an
    /// <c>eNeschopenkaNotifikace</c> with <c>typNotifikace</c>, <c>variableSymbol</c> and one
    /// <c>eNeschopenka</c>. The classes are DZMH (monthly report, <c>mesicniHlaseni</c>), DZNP and
    /// ENESCHOPENKA. The DZNP and eNeschopenka request documents, the monthly report's form and
    /// the data documents are this library's own, self-consistent form.
    /// </para>
    /// </summary>
    public class CsszService
    {
        /// <summary>
        /// Adresa brány e-Podání ČSSZ (produkční prostředí).
        /// </summary>
        public const string ProductionUrl = "https://podani.cssz.cz/gateway";

        /// <summary>
        /// Adresa brány e-Podání ČSSZ (testovací prostředí).
        /// </summary>
        public const string TestUrl = "https://podaniasistent.cssz.cz/gateway";

        private static readonly XNamespace s_govTalk = "http://www.govtalk.gov.uk/CM/envelope";
        private static readonly XNamespace s_message = "http://www.cssz.cz/XMLSchema/envelope";

        private readonly bool m_isTestEnvironment;

        /// <summary>
        /// Vytvoří klienta brány pro zvolené prostředí.
        /// </summary>
        /// <param name="isTestEnvironment">true pro testovací prostředí, false pro produkční</param>
        public CsszService(bool isTestEnvironment)
        {
            m_isTestEnvironment = isTestEnvironment;
        }

        private string Url => m_isTestEnvironment ? TestUrl : ProductionUrl;

        /// <summary>
        /// Podepíše dokument, zašifruje ho pro ČSSZ a pošle ho v obálce na bránu.
        /// </summary>
        /// <param name="request">Podání</param>
        /// <returns>Odpověď brány: korelační identifikátor, čas a kdy se zeptat na výsledek, nebo chyba</returns>
        public CsszServiceResponse SendSubmit(CsszServiceSubmitRequest request)
        {
            var response = NewResponse();
            Guard(response, "Podání se nepodařilo odeslat.", () =>
            {
                var signCertificate = FindCertificate(request.SignCertificateThumbprint, "pro podpis", response);
                if (signCertificate == null)
                {
                    return;
                }

                response.CertThumbprint = signCertificate.Thumbprint;
                response.CertName = signCertificate.Subject;

                var recipientCertificate = FindCertificate(request.RecipientCertificateThumbprint, "pro šifrování odpovědi", response);
                if (recipientCertificate == null)
                {
                    return;
                }

                if (string.IsNullOrWhiteSpace(request.CsszCertificateFileName) || !File.Exists(request.CsszCertificateFileName))
                {
                    Fail(response, "Certifikát ČSSZ nebyl nalezen.",
                        "Soubor s certifikátem ČSSZ '" + request.CsszCertificateFileName + "' neexistuje.");
                    return;
                }

                using var csszCertificate = X509CertificateLoader.LoadCertificateFromFile(request.CsszCertificateFileName);
                var templates = request.TemplateProvider ?? new FileSystemTemplateProvider(EncodingHelper.IsXmlWin1250(request.XmlDocument));
                var document = templates.Encoding.GetBytes(request.XmlDocument ?? string.Empty);
                var body = Pkcs7.Encrypt(Pkcs7.Sign(document, signCertificate), csszCertificate);

                var envelope = templates.Load("Submit");
                SetMessageDetails(envelope, request.ClassName, string.Empty, request.VariableSymbol);
                Single(envelope, s_govTalk + "EmailAddress").Value = request.Email ?? string.Empty;
                Single(envelope, s_message + "EType").Value = request.EType ?? string.Empty;
                Single(envelope, s_message + "Certificate").Value = Convert.ToBase64String(recipientCertificate.Export(X509ContentType.Cert));
                Single(envelope, s_message + "Body").Value = Convert.ToBase64String(body);

                Exchange(envelope, templates.Encoding, response);
                if (response.State == "acknowledgement")
                {
                    response.StateDetailShort = "Podání bylo přijato ke zpracování.";
                    response.StateDetailFull = "Brána přijala podání " + response.CorrelationId + "; na výsledek se zeptejte po "
                        + response.NextQuestionDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + ".";
                }
            });
            return response;
        }

        /// <summary>
        /// Zeptá se brány na výsledek podání. Je-li hotov, dešifruje odpověď a přečte výsledek
        /// zpracování a u měsíčního hlášení i odpověď na něj.
        /// </summary>
        /// <param name="request">Dotaz na výsledek</param>
        /// <returns>Stav podání, nebo výsledek zpracování</returns>
        public CsszServiceResponse SendPoll(CsszServicePollRequest request)
        {
            var response = Poll(request, out var document, out _);
            Guard(response, "Odpověď na měsíční hlášení nelze přečíst.", () =>
            {
                if (document?.Root?.Name.LocalName == "dzmhOdpoved")
                {
                    response.Extra.DzmhOdpovedXml = document.Root.ToString();
                    response.Extra.DzmhOdpovedData = CsszXmlReader.Read<CsszDzmhOdpovedData>(document.Root);
                }
            });
            return response;
        }

        /// <summary>
        /// Sestaví dokument dotazu DZNP z požadavku, přiloží certifikát, pro který ČSSZ zašifruje
        /// data, a podá ho jako <see cref="SendSubmit"/>.
        /// </summary>
        /// <param name="submit">Údaje podání (třída, variabilní symbol, certifikáty)</param>
        /// <param name="request">Dotaz DZNP odpovídající operaci</param>
        /// <param name="operation">Operace</param>
        /// <returns>Odpověď brány</returns>
        public CsszServiceResponse SendSubmitWithEncryptionData(CsszServiceSubmitRequest submit, CsszDznpSubmitRequestBase request,
            CsszEncryptedDataOperation operation)
        {
            switch (operation)
            {
                case CsszEncryptedDataOperation.DataBoxPickupByIdentifier when request is CsszDznpVratDleCislaRozhodnutiSubmitRequest byIdentifier:
                    return SubmitEncryptedDataRequest(submit, request, "vratDznpDleCislaRozhodnuti",
                        byIdentifier.Identifiers.Select(i => new XElement("identifikace",
                            new XElement("cisloRozhodnuti", i.CisloRozhodnuti),
                            new XElement("rodneCislo", i.RodneCislo),
                            new XElement("prijmeni", i.Prijmeni),
                            i.DatumNarozeni.HasValue ? new XElement("datumNarozeni", IsoDate(i.DatumNarozeni.Value)) : null,
                            new XElement("vracetZmeny", i.VracetZmeny))));
                case CsszEncryptedDataOperation.DataBoxPickupByPeriod when request is CsszDznpVratZaObdobiSubmitRequest byPeriod:
                    return SubmitEncryptedDataRequest(submit, request, "vratDznpZaObdobi",
                        new XElement("obdobiZmen",
                            new XElement("datumOd", IsoDate(byPeriod.DatumOd)),
                            new XElement("datumDo", IsoDate(byPeriod.DatumDo))));
                case CsszEncryptedDataOperation.DataBoxNotifyCancelPickup when request is CsszDznpZrusVraceniZmenSubmitRequest cancel:
                    return SubmitEncryptedDataRequest(submit, request, "zrusVraceniZmen",
                        cancel.CislaRozhodnuti.Select(c => new XElement("cisloRozhodnuti", c)));
                default:
                    return Fail(NewResponse(), "Dotaz neodpovídá operaci.", "Operace " + operation + " nepřijímá dotaz " + request?.GetType().Name + ".");
            }
        }

        /// <summary>
        /// Zeptá se na výsledek dotazu DZNP a přečte dešifrovaná data do odpovědi operace.
        /// </summary>
        /// <param name="poll">Dotaz na výsledek</param>
        /// <param name="operation">Operace, kterou byl dotaz podán</param>
        /// <returns>
        /// <see cref="CsszServiceVratDznpDleCislaRozhodnutiResponse"/>, <see cref="CsszServiceVratDznpZaObdobiResponse"/>
        /// nebo <see cref="CsszServiceDznpZrusVraceniZmenResponse"/> podle operace; data jsou prázdná, dokud výsledek není
        /// </returns>
        public CsszServiceEncryptedDataResponse SendPollForEncryption(CsszServicePollRequest poll, CsszEncryptedDataOperation operation)
        {
            switch (operation)
            {
                case CsszEncryptedDataOperation.DataBoxPickupByIdentifier:
                    var byIdentifier = new CsszServiceVratDznpDleCislaRozhodnutiResponse();
                    return PollEncryptedData(poll, byIdentifier, data => CsszXmlReader.Fill(byIdentifier.Data, data));
                case CsszEncryptedDataOperation.DataBoxPickupByPeriod:
                    var byPeriod = new CsszServiceVratDznpZaObdobiResponse();
                    return PollEncryptedData(poll, byPeriod, data => CsszXmlReader.Fill(byPeriod.Data, data));
                default:
                    var cancel = new CsszServiceDznpZrusVraceniZmenResponse();
                    return PollEncryptedData(poll, cancel, data => CsszXmlReader.Fill(cancel.Data, data));
            }
        }

        /// <summary>
        /// Požádá bránu (obálkou, podpisem a šifrováním jako <see cref="SendSubmit"/>) o eNeschopenky
        /// zaměstnanců zaměstnavatele (<c>VariableSymbol</c>) od <c>DateFrom</c> do <c>DateTo</c>; ČSSZ je
        /// zašifruje pro certifikát <c>EncryptionCertificateThumbprint</c>.
        /// </summary>
        /// <param name="request">Dotaz</param>
        /// <returns>Odpověď brány</returns>
        public CsszServiceResponse SendENeschopenkaSubmit(CsszServiceENeschopenkaRequest request)
        {
            return SubmitEncryptedDataRequest(request, request.VariableSymbol, request.EncryptionCertificateThumbprint, "eNeschopenkaDotaz",
                new[] { new XElement("datumOd", IsoDate(request.DateFrom)), new XElement("datumDo", IsoDate(request.DateTo)) });
        }

        /// <summary>
        /// Zeptá se na výsledek dotazu na eNeschopenky; je-li hotov, dešifruje data a přečte jeden
        /// záznam za každou eNeschopenku.
        /// </summary>
        /// <param name="request">Dotaz na výsledek</param>
        /// <returns>Odpověď se záznamy (prázdnými, dokud výsledek není)</returns>
        public CsszServiceENeschopenkaResponse SendENeschopenkaPoll(CsszServicePollRequest request)
        {
            var result = new CsszServiceENeschopenkaResponse();
            return PollEncryptedData(request, result,
                data => result.Data.AddRange(data.Elements("eNeschopenka").Select(CsszXmlReader.Read<CsszENeschopenkaData>)));
        }

        /// <summary>
        /// Přečte notifikaci o eNeschopence, která přišla datovou zprávou a byla uložena do souboru
        /// (element <c>eNeschopenkaNotifikace</c> s <c>typNotifikace</c>, <c>variableSymbol</c> a záznamem
        /// <c>eNeschopenka</c> ve tvaru dat odpovědi brány).
        /// </summary>
        /// <param name="xmlFileName">Soubor s notifikací</param>
        /// <returns>Druh notifikace, variabilní symbol a záznam, nebo krátký a úplný text chyby</returns>
        public CsszServiceENeschopenkaIsdsResponse NotificationFromIsds(string xmlFileName)
        {
            var response = new CsszServiceENeschopenkaIsdsResponse();
            try
            {
                CodePages.EnsureRegistered();
                var root = XDocument.Load(xmlFileName).Root;
                var record = root?.Element("eNeschopenka");
                if (root?.Name.LocalName != "eNeschopenkaNotifikace" || record == null)
                {
                    response.ShortErrorMessage = "Soubor není notifikace o eNeschopence.";
                    response.LongErrorMessage = "Soubor '" + xmlFileName + "' neobsahuje notifikaci o eNeschopence (element eNeschopenkaNotifikace se záznamem eNeschopenka), ale element '"
                        + root?.Name.LocalName + "'.";
                    return response;
                }

                response.NotificationType = (string)root.Element("typNotifikace");
                response.VariableSymbol = (string)root.Element("variableSymbol");
                response.Data = CsszXmlReader.Read<CsszENeschopenkaData>(record);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is XmlException || ex is FormatException
                || ex is ArgumentException)
            {
                response.ShortErrorMessage = "Soubor s notifikací o eNeschopence nelze přečíst.";
                response.LongErrorMessage = ex.Message;
                response.Data = null;
            }

            return response;
        }

        private CsszServiceResponse SubmitEncryptedDataRequest(CsszServiceSubmitRequest submit, CsszDznpSubmitRequestBase request, string name, object content)
        {
            return SubmitEncryptedDataRequest(submit, request.VariableSymbol, request.EncryptionCertificateThumbprint, name, content);
        }

        private CsszServiceResponse SubmitEncryptedDataRequest(CsszServiceSubmitRequest submit, string variableSymbol, string thumbprint, string name, object content)
        {
            var response = NewResponse();
            var certificate = FindCertificate(thumbprint, "pro šifrování dat", response);
            if (certificate == null)
            {
                return response;
            }

            submit.XmlDocument = ToXmlText(new XElement(name,
                new XElement("variableSymbol", variableSymbol),
                new XElement("sifrovaciCertifikat", Convert.ToBase64String(certificate.Export(X509ContentType.Cert))),
                content));
            return SendSubmit(submit);
        }

        private T PollEncryptedData<T>(CsszServicePollRequest poll, T result, Action<XElement> read) where T : CsszServiceEncryptedDataResponse
        {
            result.Response = Poll(poll, out var document, out var certificate);
            result.XmlData = string.Empty;
            Guard(result.Response, "Data odpovědi nelze přečíst.", () =>
            {
                var encrypted = (string)document?.Root?.Element("sifrovanaData");
                if (encrypted != null)
                {
                    var data = LoadXml(Pkcs7.Decrypt(Convert.FromBase64String(encrypted), certificate)).Root;
                    result.XmlData = data.ToString();
                    read(data);
                }
            });
            return result;
        }

        private CsszServiceResponse Poll(CsszServicePollRequest request, out XDocument document, out X509Certificate2 certificate)
        {
            XDocument answerDocument = null;
            var response = NewResponse();
            response.CorrelationId = request.CorrelationId;
            var decryptCertificate = FindCertificate(request.EncryptionCertThumbprint, "pro dešifrování odpovědi", response);

            if (decryptCertificate != null)
            {
                Guard(response, "Na výsledek podání se nepodařilo zeptat.", () =>
                {
                    var templates = new FileSystemTemplateProvider(false);
                    var envelope = templates.Load("Poll");
                    SetMessageDetails(envelope, string.Empty, request.CorrelationId, request.VariableSymbol);
                    var answer = Exchange(envelope, templates.Encoding, response);

                    if (response.State == "acknowledgement")
                    {
                        response.StateDetailShort = "Podání se zpracovává.";
                        response.StateDetailFull = "Výsledek zatím není k dispozici; zeptejte se znovu po "
                            + response.NextQuestionDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + ".";
                    }
                    else if (response.State == "response")
                    {
                        var message = answer.Root.Element(s_govTalk + "Body")?.Element(s_message + "Message");
                        response.ProcessingResult = ReadProcessingResult(message?.Element(s_message + "Header")?.Element(s_message + "ProcessingResult"));
                        response.IsCanceled = response.ProcessingResult.Type == "cancelled";
                        response.StateDetailShort = response.IsCanceled ? "Podání bylo zrušeno."
                            : response.ProcessingResult.Type == "accepted" ? "Podání bylo zpracováno." : "Podání bylo odmítnuto.";
                        response.StateDetailFull = response.ProcessingResult.Error?.Text ?? response.StateDetailShort;

                        var body = (string)message?.Element(s_message + "Body");
                        if (!string.IsNullOrWhiteSpace(body))
                        {
                            answerDocument = LoadXml(OpenSigned(Pkcs7.Decrypt(Convert.FromBase64String(body), decryptCertificate)));
                            response.XmlDocument = ToXmlText(answerDocument.Root);
                            response.EncryptionCertThumbprint = decryptCertificate.Thumbprint;
                            response.EncryptionCertName = decryptCertificate.Subject;
                        }
                    }
                });
            }

            document = answerDocument;
            certificate = decryptCertificate;
            return response;
        }

        private XDocument Exchange(XDocument envelope, Encoding encoding, CsszServiceResponse response)
        {
            Single(envelope, s_govTalk + "GatewayTest").Value = m_isTestEnvironment ? "1" : "0";

            byte[] bytes;
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = encoding }))
                {
                    envelope.Save(writer);
                }
                bytes = stream.ToArray();
            }

            var content = new ByteArrayContent(bytes);
            content.Headers.ContentType = new MediaTypeHeaderValue("text/xml") { CharSet = encoding.WebName };
            var status = GovHttp.Post(Url, content, null, out var text);

            XDocument answer;
            try
            {
                answer = XDocument.Parse(text);
            }
            catch (XmlException)
            {
                answer = null;
            }

            if (answer?.Root?.Name != s_govTalk + "GovTalkMessage")
            {
                throw new HttpRequestException("Brána ČSSZ nevrátila zprávu GovTalk (HTTP " + (int)status + " " + status + ").");
            }

            response.XmlDocument = text;
            var details = answer.Root.Element(s_govTalk + "Header")?.Element(s_govTalk + "MessageDetails");
            response.State = (string)details?.Element(s_govTalk + "Qualifier");

            var correlationId = (string)details?.Element(s_govTalk + "CorrelationID");
            if (!string.IsNullOrEmpty(correlationId))
            {
                response.CorrelationId = correlationId;
            }

            if (DateTime.TryParse((string)details?.Element(s_govTalk + "GatewayTimestamp"), CultureInfo.InvariantCulture,
                    DateTimeStyles.None, out var timestamp))
            {
                response.GatewayTimestamp = timestamp;
            }

            if (int.TryParse((string)details?.Element(s_govTalk + "ResponseEndPoint")?.Attribute("PollInterval"), out var interval))
            {
                response.NextQuestionDate = response.GatewayTimestamp.AddSeconds(interval);
            }

            var errors = answer.Root.Element(s_govTalk + "GovTalkDetails")?.Element(s_govTalk + "GovTalkErrors")?.Elements(s_govTalk + "Error")
                .Select(e => (string)e.Element(s_govTalk + "Number") + ": " + (string)e.Element(s_govTalk + "Text"))
                .ToList();
            if (errors != null && errors.Count > 0)
            {
                response.Extra.Errors = string.Join(Environment.NewLine, errors);
            }

            if (response.State == "error" || errors?.Count > 0)
            {
                response.State = "error";
                response.StateDetailShort = "Brána ČSSZ podání odmítla.";
                response.StateDetailFull = response.Extra.Errors;
            }

            return answer;
        }

        private static CsszProcessingResultData ReadProcessingResult(XElement element)
        {
            var result = new CsszProcessingResultData();
            if (element == null)
            {
                return result;
            }

            result.Type = (string)element.Attribute("type");
            var error = element.Element(s_message + "Error");
            if (error != null)
            {
                result.Error = new CsszProcessingResultError
                {
                    RaisedBy = (string)error.Attribute("raisedBy"),
                    Number = (int?)error.Attribute("number") ?? 0,
                    Type = (string)error.Attribute("type"),
                    Text = error.Value
                };
            }

            foreach (var detail in element.Elements(s_message + "Detail"))
            {
                result.Details.Add(new CsszProcessingResultDetailItem
                {
                    Sqnr = (string)detail.Attribute("sqnr"),
                    Identifier = (string)detail.Attribute("identifier"),
                    SubType = (string)detail.Attribute("subType"),
                    Period = (string)detail.Attribute("period"),
                    Result = (string)detail.Attribute("result"),
                    ErrorNumber = (string)detail.Attribute("errorNumber"),
                    ErrorMessage = detail.Value
                });
            }

            return result;
        }

        private static void SetMessageDetails(XDocument envelope, string className, string correlationId, string variableSymbol)
        {
            Single(envelope, s_govTalk + "Class").Value = className ?? string.Empty;
            Single(envelope, s_govTalk + "CorrelationID").Value = correlationId ?? string.Empty;
            Single(envelope, s_govTalk + "Key").Value = variableSymbol ?? string.Empty;
        }

        private static XElement Single(XDocument document, XName name)
        {
            return document.Descendants(name).Single();
        }

        private static byte[] OpenSigned(byte[] data)
        {
            var signed = new SignedCms();
            signed.Decode(data);
            signed.CheckSignature(true);
            return signed.ContentInfo.Content;
        }

        private static XDocument LoadXml(byte[] data)
        {
            CodePages.EnsureRegistered();
            using var stream = new MemoryStream(data);
            return XDocument.Load(stream);
        }

        private static string ToXmlText(XElement element)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine + element.ToString();
        }

        private static string IsoDate(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private static CsszServiceResponse NewResponse()
        {
            return new CsszServiceResponse
            {
                Extra = new CsszServiceResponseExtra(),
                ProcessingResult = new CsszProcessingResultData()
            };
        }

        private static X509Certificate2 FindCertificate(string thumbprint, string purpose, CsszServiceResponse response)
        {
            var certificate = CertificateStore.FindByThumbprint(thumbprint);
            if (certificate == null)
            {
                Fail(response, "Certifikát " + purpose + " nebyl nalezen.",
                    "Certifikát " + purpose + " s otiskem '" + thumbprint + "' není v osobním úložišti certifikátů uživatele.");
            }

            return certificate;
        }

        private static CsszServiceResponse Fail(CsszServiceResponse response, string shortText, string fullText)
        {
            response.State = "error";
            response.StateDetailShort = shortText;
            response.StateDetailFull = fullText;
            return response;
        }

        private static void Guard(CsszServiceResponse response, string shortText, Action action)
        {
            if (response.State == "error")
            {
                return;
            }

            try
            {
                action();
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is CryptographicException
                || ex is IOException || ex is XmlException || ex is FormatException || ex is UnauthorizedAccessException)
            {
                Fail(response, shortText, ex.Message);
            }
        }
    }
}
