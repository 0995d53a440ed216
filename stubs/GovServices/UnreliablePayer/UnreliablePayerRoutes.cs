/*
 * Reads the payer list once when Map runs, so answers never change while the app is up, unlike the
 * live register; each queried number, in request order, gets a copy of the first file entry with
 * that dic, or NENALEZEN when the file has none.
 */
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Stand-in for the tax administration's register of VAT payers, SOAP service
    /// <c>rozhraniCRPDPH</c> (<c>getStatusNespolehlivyPlatce</c>, <c>getSeznamNespolehlivyPlatce</c>),
    /// answering from <c>data/unreliable-payers.xml</c>. Status codes of the whole answer: 0 OK,
    /// 1 more than 100 DIČ in one call, 2 a malformed DIČ (or none); both refusals carry no payers.
    /// </summary>
    internal static class UnreliablePayerRoutes
    {
        private const int MaxVatNumbers = 100;

        private static readonly XNamespace s_ns = "http://adis.mfcr.cz/rozhraniCRPDPH/";

        public static void Map(WebApplication app)
        {
            var payers = XDocument.Load(StandInData.PathOf("unreliable-payers.xml")).Root.Elements(s_ns + "statusPlatceDPH").ToList();

            app.MapPost("/adisrws.mfcr.cz/adistc/axis2/services/rozhraniCRPDPH.rozhraniCRPDPHSOAP", async (HttpRequest request) =>
            {
                var operation = await StandInSoap.ReadOperationAsync(request);
                if (operation?.Name == s_ns + "SeznamNespolehlivyPlatceRequest")
                {
                    return Answer("SeznamNespolehlivyPlatceResponse", 0, "OK",
                        payers.Where(payer => (string)payer.Attribute("nespolehlivyPlatce") == "ANO"));
                }

                if (operation?.Name != s_ns + "StatusNespolehlivyPlatceRequest")
                {
                    return StandInSoap.Fault("Client", "Neznámá operace.");
                }

                var numbers = operation.Elements(s_ns + "dic").Select(dic => dic.Value).ToList();
                if (numbers.Count > MaxVatNumbers)
                {
                    return Answer("StatusNespolehlivyPlatceResponse", 1, "Překročen maximální počet " + MaxVatNumbers + " DIČ v dotazu.", []);
                }

                var malformed = numbers.FirstOrDefault(number => !Regex.IsMatch(number, @"^\d{8,10}$"));
                if (numbers.Count == 0 || malformed != null)
                {
                    return Answer("StatusNespolehlivyPlatceResponse", 2, "Chybný vstup: nevalidní DIČ '" + malformed + "'.", []);
                }

                return Answer("StatusNespolehlivyPlatceResponse", 0, "OK", numbers.Select(number =>
                    payers.FirstOrDefault(payer => (string)payer.Attribute("dic") == number)
                    ?? new XElement(s_ns + "statusPlatceDPH", new XAttribute("dic", number), new XAttribute("nespolehlivyPlatce", "NENALEZEN"))));
            });
        }

        private static IResult Answer(string name, int statusCode, string statusText, IEnumerable<XElement> payers)
        {
            return StandInSoap.Reply(new XElement(s_ns + name,
                new XElement(s_ns + "status",
                    new XAttribute("odpovedGenerovana", DateTime.Today.ToString("yyyy-MM-dd")),
                    new XAttribute("statusCode", statusCode),
                    new XAttribute("statusText", statusText)),
                payers.Select(payer => new XElement(payer))));
        }
    }
}
