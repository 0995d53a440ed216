using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Client of the ISDS web services (Informační systém datových schránek): SOAP 1.1 in the
    /// namespace <c>http://isds.czechpoint.cz/v20</c>, HTTP Basic authentication by the user's login
    /// name and password. Operations: CreateMessage (<c>DS/dz</c>); GetDeliveryInfo,
    /// GetSignedDeliveryInfo and GetMessageAuthor (<c>DS/dx</c>); ISDSSearch2, the full-text search
    /// of data boxes (<c>DS/df</c>); GetPasswordInfo as the login check (<c>DS/DsManage</c>).
    /// Production runs at <see cref="ProductionUrl"/>, the test system at <see cref="TestUrl"/>.
    /// The service's own status (dmStatus of the message services, dbStatus of the data box
    /// services; "0000" = success) goes to StatusCode/StatusMessage, including a refused login
    /// (an HTTP 401 answer that carries the operation's answer with its status; a 401 without a
    /// SOAP body counts as a failure to reach the service);
    /// a service that cannot be reached, an answer that isn't SOAP, a SOAP fault or an attachment
    /// that cannot be read fill ErrorMessage/ErrorDescription. No call throws for these.
    /// </summary>
    public sealed class IsdsService
    {
        /// <summary>
        /// Adresa webových služeb produkčního ISDS.
        /// </summary>
        public const string ProductionUrl = "https://ws1.mojedatovaschranka.cz/DS/";

        /// <summary>
        /// Adresa webových služeb testovacího ISDS.
        /// </summary>
        public const string TestUrl = "https://ws1.czebox.cz/DS/";

        /// <summary>
        /// Jmenný prostor zpráv ISDS.
        /// </summary>
        public static readonly XNamespace Namespace = "http://isds.czechpoint.cz/v20";

        /// <summary>
        /// Kolik schránek se žádá na jedné stránce výsledků hledání.
        /// </summary>
        private const int SearchPageSize = 100;

        private static readonly XNamespace Ns = Namespace;

        /// <summary>
        /// Odešle datovou zprávu (CreateMessage) a vrátí její ID.
        /// </summary>
        public IsdsServiceCreateMessageResponse CreateMessage(IsdsServiceCreateMessageRequest request)
        {
            var response = new IsdsServiceCreateMessageResponse();
            Run(response, () =>
            {
                var envelope = new XElement(Ns + "dmEnvelope",
                    Optional("dbIDRecipient", request.RecipientId),
                    Optional("dmAnnotation", request.Annotation),
                    Optional("dmRecipientRefNumber", request.RecipientRefNumber),
                    Optional("dmSenderRefNumber", request.SenderRefNumber),
                    Optional("dmRecipientIdent", request.RecipientIdent),
                    Optional("dmSenderIdent", request.SenderIdent));
                // The first file is the main document of the message, the others its enclosures.
                var files = request.Attachments.Select((attachment, index) => new XElement(Ns + "dmFile",
                    new XAttribute("dmMimeType", IsdsMimeTypes.Of(attachment.FileName)),
                    new XAttribute("dmFileMetaType", index == 0 ? "main" : "enclosure"),
                    new XAttribute("dmFileDescr", attachment.FileDescription ?? Path.GetFileName(attachment.FileName)),
                    new XElement(Ns + "dmEncodedContent", Convert.ToBase64String(File.ReadAllBytes(attachment.FileName)))));
                var operation = new XElement(Ns + "CreateMessage", envelope, new XElement(Ns + "dmFiles", files));

                var body = Call(request, "dz", operation, "dm", response);
                response.MessageId = (string)body?.Element(Ns + "dmID");
            });
            return response;
        }

        /// <summary>
        /// Hledá datové schránky podle textu v názvu, adrese a IČO (ISDSSearch2).
        /// </summary>
        public IsdsServiceSearchResponse Search(IsdsServiceSearchRequest request)
        {
            var response = new IsdsServiceSearchResponse();
            Run(response, () =>
            {
                var operation = new XElement(Ns + "ISDSSearch2",
                    new XElement(Ns + "searchText", request.SearchText),
                    new XElement(Ns + "searchType", "GENERAL"),
                    new XElement(Ns + "searchScope", "ALL"),
                    new XElement(Ns + "page", 0),
                    new XElement(Ns + "pageSize", SearchPageSize),
                    new XElement(Ns + "highlighting", false));

                var body = Call(request, "df", operation, "db", response);
                if (body == null)
                {
                    return;
                }
                response.TotalCount = (string)body.Element(Ns + "totalCount");
                response.CurrentCount = (string)body.Element(Ns + "currentCount");
                response.Items.AddRange(body.Elements(Ns + "dbResults").Elements(Ns + "dbResult").Select(result => new IsdsSearchItem
                {
                    Id = (string)result.Element(Ns + "dbID"),
                    Ico = (string)result.Element(Ns + "dbICO"),
                    Name = (string)result.Element(Ns + "dbName"),
                    Address = (string)result.Element(Ns + "dbAddress"),
                    Type = (string)result.Element(Ns + "dbType")
                }));
            });
            return response;
        }

        /// <summary>
        /// Načte doručenku datové zprávy (GetDeliveryInfo) a jméno osoby, která ji odeslala
        /// (GetMessageAuthor).
        /// </summary>
        public IsdsServiceDeliveryInfoResponse DeliveryInfo(IsdsServiceDeliveryInfoRequest request)
        {
            var response = new IsdsServiceDeliveryInfoResponse();
            Run(response, () =>
            {
                var body = Call(request, "dx", new XElement(Ns + "GetDeliveryInfo", new XElement(Ns + "dmID", request.MessageId)), "dm", response);
                var delivery = body?.Element(Ns + "dmDelivery");
                if (delivery == null)
                {
                    return;
                }
                ReadDelivery(delivery, response);

                // ISDS names the author only to the sender's box; a refusal here leaves
                // SenderPerson empty and does not touch the status of the receipt.
                var author = Call(request, "dx", new XElement(Ns + "GetMessageAuthor", new XElement(Ns + "dmID", request.MessageId)), "dm", new IsdsServiceCheckLoginResponse());
                response.SenderPerson = (string)author?.Element(Ns + "authorName");
            });
            return response;
        }

        /// <summary>
        /// Načte doručenku datové zprávy podepsanou ISDS (GetSignedDeliveryInfo, PKCS#7).
        /// </summary>
        public IsdsServiceSignedDeliveryInfoResponse SignedDeliveryInfo(IsdsServiceDeliveryInfoRequest request)
        {
            var response = new IsdsServiceSignedDeliveryInfoResponse();
            Run(response, () =>
            {
                var body = Call(request, "dx", new XElement(Ns + "GetSignedDeliveryInfo", new XElement(Ns + "dmID", request.MessageId)), "dm", response);
                var signature = (string)body?.Element(Ns + "dmSignature");
                response.Signature = signature == null ? null : Convert.FromBase64String(signature);
            });
            return response;
        }

        /// <summary>
        /// Ověří, že se uživatel přihlásí (GetPasswordInfo); odmítnuté přihlášení je ve stavu odpovědi.
        /// </summary>
        public IsdsServiceCheckLoginResponse CheckLogin(IsdsServiceCheckLoginRequest request)
        {
            var response = new IsdsServiceCheckLoginResponse();
            Run(response, () => Call(request, "DsManage", new XElement(Ns + "GetPasswordInfo", new XElement(Ns + "dbDummy")), "db", response));
            return response;
        }

        /// <summary>
        /// Calls one operation and reads its status into the response. Returns the operation's
        /// answer when the status is a success ("0..."), otherwise null.
        /// </summary>
        private static XElement Call(IsdsServiceRequest request, string service, XElement operation, string statusPrefix, IsdsServiceResponse response)
        {
            var url = (request.IsTestEnvironment ? TestUrl : ProductionUrl) + service;
            var soap = SoapClient.Call(url, "", operation, new NetworkCredential(request.UserName, request.UserPassword));
            if (soap.IsFault)
            {
                response.ErrorMessage = "Služba ISDS odmítla požadavek chybou SOAP.";
                response.ErrorDescription = soap.FaultCode + ": " + soap.FaultString;
                return null;
            }

            var status = soap.Body?.Element(Ns + statusPrefix + "Status");
            response.StatusCode = (string)status?.Element(Ns + statusPrefix + "StatusCode");
            response.StatusMessage = (string)status?.Element(Ns + statusPrefix + "StatusMessage");
            return response.StatusCode?.StartsWith("0") == true ? soap.Body : null;
        }

        private static void ReadDelivery(XElement delivery, IsdsServiceDeliveryInfoResponse response)
        {
            var dm = delivery.Element(Ns + "dmDm");
            string Field(string name) => (string)dm?.Element(Ns + name);

            response.MessageId = Field("dmID");
            response.MessageType = (string)dm?.Attribute("dmType");
            response.Annotation = Field("dmAnnotation");
            response.Sender = Field("dmSender");
            response.SenderId = Field("dbIDSender");
            response.SenderType = Field("dmSenderType");
            response.Recipient = Field("dmRecipient");
            response.RecipientId = Field("dbIDRecipient");
            response.RecipientType = Field("dmRecipientType");
            response.LegalTitleLaw = Field("dmLegalTitleLaw");
            response.LegalTitlePar = Field("dmLegalTitlePar");
            response.SenderRefNumber = Field("dmSenderRefNumber");
            response.SenderIdent = Field("dmSenderIdent");
            response.RecipientRefNumber = Field("dmRecipientRefNumber");
            response.RecipientIdent = Field("dmRecipientIdent");
            response.ToHands = Field("dmToHands");
            response.PersonalDelivery = Field("dmPersonalDelivery");
            var allowSubstDelivery = Field("dmAllowSubstDelivery");
            response.AllowSubstDeliveryDisabled = string.IsNullOrEmpty(allowSubstDelivery) ? null : XmlConvert.ToString(!XmlConvert.ToBoolean(allowSubstDelivery));

            response.DeliveryTime = Time(delivery.Element(Ns + "dmDeliveryTime"));
            response.AcceptanceTime = Time(delivery.Element(Ns + "dmAcceptanceTime"));
            response.MessageStatus = (string)delivery.Element(Ns + "dmMessageStatus");
            response.Events.AddRange(delivery.Elements(Ns + "dmEvents").Elements(Ns + "dmEvent").Select(item => new IsdsDeliveryInfoEvent
            {
                EventTime = Time(item.Element(Ns + "dmEventTime")),
                EventDescription = (string)item.Element(Ns + "dmEventDescr")
            }));
        }

        /// <summary>
        /// An xs:dateTime in local time; an absent or empty (nil) element gives null.
        /// </summary>
        private static DateTime? Time(XElement element)
        {
            var text = (string)element;
            return string.IsNullOrEmpty(text) ? null : XmlConvert.ToDateTimeOffset(text).LocalDateTime;
        }

        private static XElement Optional(string name, string value)
        {
            return value == null ? null : new XElement(Ns + name, value);
        }

        private static void Run(IsdsServiceResponse response, Action call)
        {
            try
            {
                call();
            }
            catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
            {
                Fail(response, "Službu ISDS se nepodařilo zavolat.", ex);
            }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
            {
                Fail(response, "Přílohu datové zprávy se nepodařilo načíst.", ex);
            }
            catch (FormatException ex)
            {
                Fail(response, "Odpovědi služby ISDS nelze porozumět.", ex);
            }
        }

        private static void Fail(IsdsServiceResponse response, string message, Exception ex)
        {
            response.ErrorMessage = message;
            response.ErrorDescription = ex.Message;
        }
    }
}
