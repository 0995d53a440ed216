/*
 * Reads the register once when Map runs, so answers never change while the app is up, unlike the
 * live VIES service; the form attribute of a country's entry is spliced into the number check as a
 * regular expression, so the file decides which numbers pass.
 */
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Stand-in for the EU VIES service <c>checkVatService</c> (SOAP 1.1, operation <c>checkVat</c>),
    /// answering from <c>data/vies-register.xml</c>: a malformed country code or number gets the
    /// fault <c>INVALID_INPUT</c>, a country without a register <c>MS_UNAVAILABLE</c>, a listed valid
    /// number its name and address, any other number of the right form <c>valid</c> false.
    /// </summary>
    internal static class ViesRoutes
    {
        private static readonly XNamespace s_ns = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";

        public static void Map(WebApplication app)
        {
            var register = XDocument.Load(StandInData.PathOf("vies-register.xml")).Root;

            app.MapPost("/ec.europa.eu/taxation_customs/vies/services/checkVatService", async (HttpRequest request) =>
            {
                var operation = await StandInSoap.ReadOperationAsync(request);
                if (operation?.Name != s_ns + "checkVat")
                {
                    return StandInSoap.Fault("Client", "INVALID_INPUT");
                }

                return CheckVat(register, (string)operation.Element(s_ns + "countryCode") ?? "", (string)operation.Element(s_ns + "vatNumber") ?? "");
            });
        }

        private static IResult CheckVat(XElement register, string countryCode, string vatNumber)
        {
            if (!Regex.IsMatch(countryCode, "^[A-Z]{2}$") || !Regex.IsMatch(vatNumber, @"^[0-9A-Za-z\+\*\.]{2,12}$"))
            {
                return StandInSoap.Fault("Server", "INVALID_INPUT");
            }

            var country = register.Elements("country").FirstOrDefault(c => (string)c.Attribute("code") == countryCode);
            if (country == null)
            {
                return StandInSoap.Fault("Server", "MS_UNAVAILABLE");
            }

            if (!Regex.IsMatch(vatNumber, "^(?:" + (string)country.Attribute("form") + ")$"))
            {
                return StandInSoap.Fault("Server", "INVALID_INPUT");
            }

            var trader = country.Elements("trader").FirstOrDefault(t => (string)t.Attribute("vatNumber") == vatNumber);
            var valid = (bool?)trader?.Attribute("valid") == true;
            var today = DateTimeOffset.Now;

            return StandInSoap.Reply(new XElement(s_ns + "checkVatResponse",
                new XAttribute(XNamespace.Xmlns + "ns2", s_ns),
                new XElement(s_ns + "countryCode", countryCode),
                new XElement(s_ns + "vatNumber", vatNumber),
                new XElement(s_ns + "requestDate", today.ToString("yyyy-MM-dd") + today.ToString("zzz")),
                new XElement(s_ns + "valid", valid ? "true" : "false"),
                new XElement(s_ns + "name", valid ? (string)trader.Attribute("name") ?? "---" : "---"),
                new XElement(s_ns + "address", valid ? (string)trader.Attribute("address") ?? "---" : "---")));
        }
    }
}
