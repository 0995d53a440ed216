using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.UnreliablePayer
{
    /// <summary>
    /// Client of the Czech tax administration's register of VAT payers, SOAP service
    /// <c>rozhraniCRPDPH</c> (namespace <c>http://adis.mfcr.cz/rozhraniCRPDPH/</c>): operation
    /// <c>getStatusNespolehlivyPlatce</c> (<c>StatusNespolehlivyPlatceRequest</c> with one
    /// <c>dic</c> per number, sent without the <c>CZ</c> prefix) and <c>getSeznamNespolehlivyPlatce</c>
    /// (<c>SeznamNespolehlivyPlatceRequest</c>). Both answers hold a <c>status</c> element
    /// (<c>statusCode</c>, <c>statusText</c>, <c>odpovedGenerovana</c>) and <c>statusPlatceDPH</c>
    /// elements (<c>dic</c>, <c>nespolehlivyPlatce</c>, <c>cisloFu</c>,
    /// <c>datumZverejneniNespolehlivosti</c>, <c>zverejneneUcty/ucet</c> with <c>datumZverejneni</c>,
    /// <c>datumZverejneniUkonceni</c> and <c>standardniUcet</c> (<c>predcisli</c>, <c>cislo</c>,
    /// <c>kodBanky</c>) or <c>nestandardniUcet</c> (<c>cislo</c>)). The register's refusal comes back
    /// in <c>StatusCode</c>/<c>StatusText</c> as it sent it; an unreachable server, a SOAP fault or an
    /// unreadable answer gives <c>StatusCode</c> -1 and the reason in <c>StatusText</c>. The register
    /// has one (production) address.
    /// </summary>
    public sealed class UnreliablePayerService
    {
        /// <summary>
        /// Adresa služby registru plátců DPH.
        /// </summary>
        public const string Url = "https://adisrws.mfcr.cz/adistc/axis2/services/rozhraniCRPDPH.rozhraniCRPDPHSOAP";

        private const int NoAnswerStatusCode = -1;

        private static readonly XNamespace s_ns = "http://adis.mfcr.cz/rozhraniCRPDPH/";

        /// <summary>
        /// Zjistí stav daných plátců DPH (<c>getStatusNespolehlivyPlatce</c>).
        /// </summary>
        /// <param name="request">DIČ s prefixem <c>CZ</c> nebo bez něj</param>
        /// <returns>Odpověď registru; chyba je v <c>StatusCode</c> a <c>StatusText</c></returns>
        public UnreliablePayerServiceResponse Status(UnreliablePayerServiceRequest request)
        {
            var operation = new XElement(s_ns + "StatusNespolehlivyPlatceRequest",
                request.VatNumbers.Select(vatNumber => new XElement(s_ns + "dic", WithoutPrefix(vatNumber))));
            return Call("getStatusNespolehlivyPlatce", operation, "StatusNespolehlivyPlatceResponse");
        }

        /// <summary>
        /// Vrátí celý seznam nespolehlivých plátců DPH i s jejich účty (<c>getSeznamNespolehlivyPlatce</c>).
        /// </summary>
        /// <returns>Odpověď registru; chyba je v <c>StatusCode</c> a <c>StatusText</c></returns>
        public UnreliablePayerServiceResponse UnreliablePayers()
        {
            return Call("getSeznamNespolehlivyPlatce", new XElement(s_ns + "SeznamNespolehlivyPlatceRequest"), "SeznamNespolehlivyPlatceResponse");
        }

        private static string WithoutPrefix(string vatNumber)
        {
            var trimmed = vatNumber?.Trim() ?? "";
            return trimmed.StartsWith("CZ", StringComparison.OrdinalIgnoreCase) ? trimmed.Substring(2) : trimmed;
        }

        private static UnreliablePayerServiceResponse Call(string operationName, XElement operation, string responseName)
        {
            var response = new UnreliablePayerServiceResponse();
            try
            {
                var soap = SoapClient.Call(Url, s_ns.NamespaceName + operationName, operation);
                if (soap.IsFault)
                {
                    response.StatusCode = NoAnswerStatusCode;
                    response.StatusText = "Registr plátců DPH vrátil chybu: " + soap.FaultString;
                    return response;
                }

                var status = soap.Body?.Name == s_ns + responseName ? soap.Body.Element(s_ns + "status") : null;
                if (status == null)
                {
                    throw new FormatException("Odpověď neobsahuje element " + responseName + "/status.");
                }

                response.AnswerGeneratedAt = ToDate((string)status.Attribute("odpovedGenerovana"));
                response.StatusCode = (int)status.Attribute("statusCode");
                response.StatusText = (string)status.Attribute("statusText");
                response.VatPayersInfo.AddRange(soap.Body.Elements(s_ns + "statusPlatceDPH").Select(ToVatPayerInfo));
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is FormatException || ex is ArgumentNullException)
            {
                response.StatusCode = NoAnswerStatusCode;
                response.StatusText = "Dotaz do registru plátců DPH se nezdařil: " + ex.Message;
                response.VatPayersInfo.Clear();
            }

            return response;
        }

        private static VatPayerInfo ToVatPayerInfo(XElement payer)
        {
            var published = (string)payer.Attribute("datumZverejneniNespolehlivosti");
            var result = new VatPayerInfo
            {
                VatNumber = (string)payer.Attribute("dic"),
                UnreliablePayer = (string)payer.Attribute("nespolehlivyPlatce"),
                FinancialOfficeNumber = (string)payer.Attribute("cisloFu"),
                IsDateOfPublicSpecified = published != null,
                DateOfPublic = published != null ? ToDate(published) : default
            };

            foreach (var account in payer.Elements(s_ns + "zverejneneUcty").Elements(s_ns + "ucet"))
            {
                var dateOfPublic = ToDate((string)account.Attribute("datumZverejneni"));
                var ended = (string)account.Attribute("datumZverejneniUkonceni");
                var dateOfEnd = ended != null ? ToDate(ended) : default;

                var standard = account.Element(s_ns + "standardniUcet");
                if (standard != null)
                {
                    result.StandardBankAccounts.Add(new StandardBankAccount
                    {
                        DateOfPublic = dateOfPublic,
                        DateOfEnd = dateOfEnd,
                        IsDateOfEndSpecified = ended != null,
                        Prefix = (string)standard.Attribute("predcisli"),
                        Number = (string)standard.Attribute("cislo"),
                        BankCode = (string)standard.Attribute("kodBanky")
                    });
                }

                var nonStandard = account.Element(s_ns + "nestandardniUcet");
                if (nonStandard != null)
                {
                    result.NonStandardBankAccounts.Add(new NonStandardBankAccount
                    {
                        DateOfPublic = dateOfPublic,
                        DateOfEnd = dateOfEnd,
                        IsDateOfEndSpecified = ended != null,
                        Number = (string)nonStandard.Attribute("cislo")
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Přečte datum <c>xs:date</c> (s časovým pásmem nebo bez něj) jako den v kalendáři registru.
        /// </summary>
        private static DateTime ToDate(string value)
        {
            return XmlConvert.ToDateTimeOffset(value).DateTime;
        }
    }
}
