using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.Epo
{
    /// <summary>
    /// Client of the Czech tax portal's EPO submission interface (production
    /// <c>https://adisepo.mfcr.cz/adistc/</c>, test environment <c>https://adisspr.mfcr.cz/adistc/</c>).
    /// <para>
    /// From the public interface: a filing is posted to <c>epo_podani</c> as the body of the
    /// request, either signed (PKCS#7 SignedData with the filing inside, <c>application/pkcs7-mime</c>)
    /// or as plain XML without a signature (<c>text/xml</c>), and the portal answers with an
    /// acknowledgement, root element <c>Potvrzeni</c>, carrying the filing's number, password and
    /// date, or its errors.
    /// </para>
    /// <para>
    /// Where that interface isn't known, this is a plain, self-consistent XML exchange carrying
    /// exactly the fields of this library's types: the query parameters <c>email</c> and
    /// <c>test=a</c> (check only), the file name in <c>Content-Disposition</c>; in <c>Potvrzeni</c>
    /// the elements <c>Stav</c>, <c>StavText</c>, <c>Cislo</c>, <c>Heslo</c>, <c>Datum</c> (signed) or
    /// <c>IdDokumentu</c>, <c>Heslo</c> (unsigned); errors as <c>Chyby/Chyba</c> (text, attributes
    /// <c>typ</c> K/F/PF/P/I/V, <c>veta</c>, <c>radek</c>, <c>pole</c>, <c>zkratka</c>, <c>zasobnik</c>,
    /// <c>info</c>);
    /// the state query posted to <c>epo_stav</c> as <c>DotazStav</c> (<c>Cislo</c> or
    /// <c>IdDokumentu</c>, <c>Heslo</c>), answered by <c>StavPodani</c> with the fields of
    /// <see cref="EpoServiceStateInfoResponse"/> (<c>Cislo</c>, <c>Sekce</c>, <c>Dokument</c>,
    /// <c>Ufo</c>, <c>Email</c>, <c>DatumPodani</c>, <c>SPodpisem</c>, <c>PriznakPlatnosti</c>,
    /// <c>PriznakChyb</c>, <c>Stav</c>, <c>StavText</c>, <c>StavUfo</c>, <c>StavUfoText</c>,
    /// <c>DatumUfo</c>, <c>Poznamka</c>), <c>DalsiDotaz</c> and <c>Chyby</c>. State codes:
    /// Prijato, Otestovano, Odmitnuto, Zpracovava, Zpracovano, Zruseno.
    /// </para>
    /// </summary>
    public sealed class EpoService
    {
        /// <summary>
        /// Adresa rozhraní EPO v produkčním prostředí.
        /// </summary>
        public const string ProductionUrl = "https://adisepo.mfcr.cz/adistc/";

        /// <summary>
        /// Adresa rozhraní EPO v testovacím prostředí.
        /// </summary>
        public const string TestUrl = "https://adisspr.mfcr.cz/adistc/";

        private readonly string m_baseUrl;

        /// <summary>
        /// Vytvoří klienta pro testovací nebo produkční prostředí.
        /// </summary>
        public EpoService(bool isTestEnvironment)
        {
            m_baseUrl = isTestEnvironment ? TestUrl : ProductionUrl;
        }

        /// <summary>
        /// Podá dokument: s otiskem certifikátu podepsaný (odpověď <see cref="EpoServiceResponse.Acknowledge"/>),
        /// bez něj jako podání bez podpisu (odpověď <see cref="EpoServiceResponse.OfflineAcknowledge"/>).
        /// </summary>
        public EpoServiceResponse Submit(EpoServiceSubmitRequest request)
        {
            var response = new EpoServiceResponse();
            try
            {
                var document = Encode(request.Document ?? string.Empty);
                ByteArrayContent content;

                if (!string.IsNullOrWhiteSpace(request.SignCertificateThumbprint))
                {
                    using var certificate = CertificateStore.FindByThumbprint(request.SignCertificateThumbprint);
                    if (certificate == null)
                    {
                        return Failure(response, "Certifikát pro podpis nebyl nalezen.",
                            "Certifikát s otiskem " + request.SignCertificateThumbprint + " není v osobním úložišti certifikátů.");
                    }

                    response.Pkcs7Data = Pkcs7.Sign(document, certificate);
                    response.CertThumbprint = certificate.Thumbprint;
                    response.CertName = certificate.GetNameInfo(X509NameType.SimpleName, false);
                    content = new ByteArrayContent(response.Pkcs7Data);
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/pkcs7-mime");
                }
                else
                {
                    content = new ByteArrayContent(document);
                    content.Headers.ContentType = new MediaTypeHeaderValue("text/xml");
                }

                if (!string.IsNullOrEmpty(request.DocumentName))
                {
                    content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment") { FileNameStar = request.DocumentName };
                }

                var query = new List<string>();
                if (!string.IsNullOrEmpty(request.Email))
                {
                    query.Add("email=" + Uri.EscapeDataString(request.Email));
                }
                if (request.IsOnlyTestDocument)
                {
                    query.Add("test=a");
                }

                var answer = Exchange(response, "epo_podani" + (query.Count > 0 ? "?" + string.Join("&", query) : string.Empty), content);
                var number = (string)answer.Element("Cislo");
                var documentId = (string)answer.Element("IdDokumentu");

                if (number != null)
                {
                    response.Acknowledge = new EpoServiceAcknowledgeResponse
                    {
                        Number = number,
                        Password = (string)answer.Element("Heslo"),
                        Date = (DateTime?)answer.Element("Datum") ?? default
                    };
                }
                else if (documentId != null)
                {
                    response.OfflineAcknowledge = new EpoServiceOfflineAcknowledgeResponse
                    {
                        DocumentId = documentId,
                        Password = (string)answer.Element("Heslo")
                    };
                }

                Fill(response, answer, documentId != null, ReadErrors(answer.Element("Chyby")));
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is CryptographicException || e is FormatException)
            {
                Failure(response, "Podání se nepodařilo odeslat.", e.Message);
            }

            return response;
        }

        /// <summary>
        /// Zjistí stav podepsaného podání podle čísla a hesla.
        /// </summary>
        public EpoServiceResponse State(EpoServiceStateRequest request)
        {
            EpoServiceStateInfoResponse info = null;
            var response = Query(new XElement("Cislo", request.Number ?? string.Empty), request.Password, false, (answer, errors) =>
            {
                info = new EpoServiceStateInfoResponse
                {
                    Number = (string)answer.Element("Cislo"),
                    AppSection = (string)answer.Element("Sekce"),
                    DocumentType = (string)answer.Element("Dokument"),
                    FinancialOfficeNumber = (string)answer.Element("Ufo"),
                    Email = (string)answer.Element("Email"),
                    SubmitDate = (DateTime?)answer.Element("DatumPodani") ?? default,
                    IsDocumentWithCert = (bool?)answer.Element("SPodpisem") ?? false,
                    DocumentValidityFlag = (string)answer.Element("PriznakPlatnosti"),
                    DocumentErrorFlag = (string)answer.Element("PriznakChyb"),
                    State = (string)answer.Element("Stav"),
                    StateText = (string)answer.Element("StavText"),
                    StateFinancialOffice = (string)answer.Element("StavUfo"),
                    StateFinancialOfficeText = (string)answer.Element("StavUfoText"),
                    DateFinancialOffice = (DateTime?)answer.Element("DatumUfo") ?? default,
                    Note = (string)answer.Element("Poznamka")
                };

                var filing = info.Number == null
                    ? null
                    : "Podání č. " + info.Number + " (" + info.DocumentType + ", " + info.AppSection + ") ze dne " + info.SubmitDate.ToString("d.M.yyyy H:mm");
                var office = string.IsNullOrEmpty(info.StateFinancialOfficeText)
                    ? null
                    : "Finanční úřad " + info.FinancialOfficeNumber + ": " + info.StateFinancialOfficeText + " (" + info.DateFinancialOffice.ToString("d.M.yyyy H:mm") + ")";
                return [filing, office, info.Note];
            });
            response.StateInfo = info;
            return response;
        }

        /// <summary>
        /// Zjistí stav podání bez podpisu podle identifikace dokumentu a hesla.
        /// </summary>
        public EpoServiceResponse OfflineState(EpoServiceOfflineStateRequest request)
        {
            EpoServiceOfflineStateInfoResponse info = null;
            var response = Query(new XElement("IdDokumentu", request.DocumentId ?? string.Empty), request.Password, true, (answer, errors) =>
            {
                info = new EpoServiceOfflineStateInfoResponse { State = (string)answer.Element("Stav"), Errors = errors };
                return [];
            });
            response.OfflineStateInfo = info;
            return response;
        }

        /// <summary>
        /// Asks <c>epo_stav</c> for the state of the filing named by the key element and fills the
        /// response, with the lines that <paramref name="details"/> reads from the answer and its errors.
        /// </summary>
        private EpoServiceResponse Query(XElement key, string password, bool offline, Func<XElement, EpoServiceErrorResponse, string[]> details)
        {
            var response = new EpoServiceResponse();
            try
            {
                var query = new XElement("DotazStav", key, new XElement("Heslo", password ?? string.Empty));
                var content = new StringContent(query.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml");
                var answer = Exchange(response, "epo_stav", content);
                var errors = ReadErrors(answer.Element("Chyby"));
                Fill(response, answer, offline, errors, details(answer, errors));
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is FormatException)
            {
                Failure(response, "Stav podání se nepodařilo zjistit.", e.Message);
            }

            return response;
        }

        /// <summary>
        /// Posts the content and returns the root of the portal's XML answer, kept in Data.
        /// </summary>
        private XElement Exchange(EpoServiceResponse response, string path, HttpContent content)
        {
            var status = GovHttp.Post(m_baseUrl + path, content, null, out var body);
            try
            {
                var root = XDocument.Parse(body).Root;
                response.Data = body;
                return root;
            }
            catch (XmlException)
            {
                throw new HttpRequestException("Portál nevrátil odpověď XML (HTTP " + (int)status + " " + status + ").");
            }
        }

        /// <summary>
        /// Fills the state members from the answer's state code, state text and time to ask again,
        /// its errors and the lines of text that describe the filing (empty ones are left out).
        /// </summary>
        private static void Fill(EpoServiceResponse response, XElement answer, bool offline, EpoServiceErrorResponse errors, params string[] details)
        {
            var state = (string)answer.Element("Stav");
            var stateText = (string)answer.Element("StavText");
            response.State = state;
            response.StateDetailShort = stateText;
            response.NextQuestionDate = (DateTime?)answer.Element("DalsiDotaz") ?? default;
            response.IsCanceled = state == "Zruseno";
            response.InternalState = errors.IsError ? EpoServiceInternalState.Rejected : state switch
            {
                "Prijato" => offline ? EpoServiceInternalState.OfflineSubmitted : EpoServiceInternalState.Submitted,
                "Otestovano" => EpoServiceInternalState.Tested,
                "Odmitnuto" => EpoServiceInternalState.Rejected,
                "Zpracovava" => EpoServiceInternalState.InProgress,
                "Zpracovano" => EpoServiceInternalState.Processed,
                "Zruseno" => EpoServiceInternalState.Canceled,
                _ => EpoServiceInternalState.Unknown
            };

            var lines = new[] { stateText }.Concat(details)
                .Concat(new[] { errors.CriticalErrors, errors.FatalErrors, errors.PermeableFatalErrors, errors.PermeableErrors, errors.Exceptions, errors.OtherErrors, errors.InformationalErrors }
                    .SelectMany(list => list)
                    .Select(Describe));
            response.StateDetailFull = string.Join(Environment.NewLine, lines.Where(line => !string.IsNullOrEmpty(line)));
        }

        private static EpoServiceResponse Failure(EpoServiceResponse response, string shortText, string fullText)
        {
            response.InternalState = EpoServiceInternalState.Error;
            response.StateDetailShort = shortText;
            response.StateDetailFull = fullText;
            return response;
        }

        private static EpoServiceErrorResponse ReadErrors(XElement errors)
        {
            var result = new EpoServiceErrorResponse();
            foreach (var element in errors?.Elements("Chyba") ?? Enumerable.Empty<XElement>())
            {
                var error = new EpoServiceError
                {
                    Text = element.Value,
                    Type = (string)element.Attribute("typ"),
                    Section = (string)element.Attribute("veta"),
                    Row = (string)element.Attribute("radek"),
                    Field = (string)element.Attribute("pole"),
                    Shortcut = (string)element.Attribute("zkratka"),
                    Stack = (string)element.Attribute("zasobnik"),
                    AdditionalInfo = (string)element.Attribute("info")
                };
                var list = error.Type switch
                {
                    "K" => result.CriticalErrors,
                    "F" => result.FatalErrors,
                    "PF" => result.PermeableFatalErrors,
                    "P" => result.PermeableErrors,
                    "I" => result.InformationalErrors,
                    "V" => result.Exceptions,
                    _ => result.OtherErrors
                };
                list.Add(error);
            }

            result.IsError = result.CriticalErrors.Count + result.FatalErrors.Count + result.Exceptions.Count + result.OtherErrors.Count > 0;
            return result;
        }

        private static string Describe(EpoServiceError error)
        {
            var place = string.Join(", ", new[]
            {
                string.IsNullOrEmpty(error.Section) ? null : "věta " + error.Section,
                string.IsNullOrEmpty(error.Row) ? null : "řádek " + error.Row,
                string.IsNullOrEmpty(error.Field) ? null : "pole " + error.Field
            }.Where(part => part != null));
            return error.Type + ": " + error.Text + (place.Length > 0 ? " (" + place + ")" : string.Empty)
                + (string.IsNullOrEmpty(error.AdditionalInfo) ? string.Empty : " " + error.AdditionalInfo);
        }

        /// <summary>
        /// The filing's bytes in the encoding its XML declaration names (UTF-8 when it names none
        /// or cannot be read).
        /// </summary>
        private static byte[] Encode(string document)
        {
            var encoding = Encoding.UTF8;
            try
            {
                var name = XDocument.Parse(document).Declaration?.Encoding;
                if (!string.IsNullOrEmpty(name))
                {
                    CodePages.EnsureRegistered();
                    encoding = Encoding.GetEncoding(name);
                }
            }
            catch (Exception e) when (e is XmlException || e is ArgumentException)
            {
            }

            return encoding.GetBytes(document);
        }
    }
}
