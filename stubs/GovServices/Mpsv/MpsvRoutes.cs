/*
 * Both hosts get both services, which makes four endpoints. Missing Ico or SignedDocument gets a
 * SOAP fault; other failures come back as data errors from Check. Check stops after a bad
 * signature or malformed XML; otherwise it can report both the IČO error and the employer
 * mismatch. One counter numbers ids across all services and environments. As an IČO example,
 * 25596641 has a weighted sum of 176, and 176 mod 11 is 0. So (11 − 0) mod 10 is 1, which matches
 * the last digit.
 */
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Stand-in for the labour ministry's (MPSV) web services for employers: employee income
    /// (<c>Dummy</c>, <c>PostIncome</c>) and employing foreigners (<c>Dummy</c>, <c>Information</c>,
    /// <c>CommunicationBegin</c>, <c>CommunicationEnd</c>), production (ws.mpsv.cz) and test
    /// (wstest.mpsv.cz). It verifies the document's signature, that it is well-formed XML, that the
    /// request's IČO is valid and equals the employer's IČO in the document (the first attribute or
    /// element named "ico", any case); failures are answered as data errors with the texts of
    /// data/mpsv-errors.xml. What passes gets a new id, except by <c>Dummy</c>.
    /// </summary>
    internal static class MpsvRoutes
    {
        private static readonly Lazy<XElement> s_errors = new Lazy<XElement>(() => XElement.Load(StandInData.PathOf("mpsv-errors.xml")));
        private static int s_sequence;

        private sealed record Service(string Path, XNamespace Namespace, string IdPrefix, bool IsIncome, string[] Operations);

        private static readonly Service[] s_services =
        [
            new Service("/PrijmyZamestnancu/PrijmyZamestnancuService.svc", "urn:cz:mpsv:ws:prijmy-zamestnancu", "PZ", true,
                ["Dummy", "PostIncome"]),
            new Service("/ZamestnavaniCizincu/ZamestnavaniCizincuService.svc", "urn:cz:mpsv:ws:zamestnavani-cizincu", "ZC", false,
                ["Dummy", "Information", "CommunicationBegin", "CommunicationEnd"])
        ];

        public static void Map(WebApplication app)
        {
            foreach (var (host, environment) in new[] { ("ws.mpsv.cz", "P"), ("wstest.mpsv.cz", "T") })
            {
                foreach (var service in s_services)
                {
                    app.MapPost("/" + host + service.Path, (HttpRequest request) => HandleAsync(request, service, environment));
                }
            }
        }

        private static async Task<IResult> HandleAsync(HttpRequest request, Service service, string environment)
        {
            var operation = await StandInSoap.ReadOperationAsync(request);
            var ns = service.Namespace;
            if (operation == null || operation.Name.Namespace != ns || !service.Operations.Contains(operation.Name.LocalName))
            {
                return StandInSoap.Fault("Client", "Neznámá operace služby: " + operation?.Name);
            }

            var ico = (string)operation.Element(ns + "Ico");
            var signed = (string)operation.Element(ns + "SignedDocument");
            if (string.IsNullOrEmpty(ico) || string.IsNullOrEmpty(signed))
            {
                return StandInSoap.Fault("Client", "Chybí povinný prvek Ico nebo SignedDocument.");
            }

            var errors = Check(ico, signed);
            string id = null;
            if (errors.Count == 0 && operation.Name.LocalName != "Dummy")
            {
                id = service.IdPrefix + "-" + environment + "-" + Interlocked.Increment(ref s_sequence).ToString("D6");
            }

            var answer = new XElement(ns + (operation.Name.LocalName + "Response"),
                new XElement(ns + "Status", errors.Count > 0 ? "CHYBA" : id == null ? "OK" : "PRIJATO"));
            if (service.IsIncome)
            {
                answer.Add(id == null ? null : new XElement(ns + "Id", id),
                    errors.Count == 0 ? null : new XElement(ns + "DataErrors", string.Join("\n", errors.Select(e => e.Text))));
            }
            else if (errors.Count > 0)
            {
                answer.Add(new XElement(ns + "ErrorCode", string.Join(",", errors.Select(e => e.Code))),
                    new XElement(ns + "ErrorMessage", string.Join("\n", errors.Select(e => e.Text))));
            }

            return StandInSoap.Reply(answer);
        }

        /// <summary>
        /// Runs the checks and returns the data errors found (code and text).
        /// </summary>
        private static List<(string Code, string Text)> Check(string ico, string signed)
        {
            var errors = new List<(string Code, string Text)>();
            var content = SignedContent.Verify(signed);
            if (content == null)
            {
                errors.Add(Error("PODPIS"));
                return errors;
            }

            XDocument document;
            try
            {
                document = XDocument.Parse(Encoding.UTF8.GetString(content));
            }
            catch (XmlException e)
            {
                errors.Add(Error("XML", e.Message));
                return errors;
            }

            if (!IsValidIco(ico))
            {
                errors.Add(Error("ICO", ico));
            }

            var employer = document.Root.DescendantsAndSelf()
                .SelectMany(e => e.Attributes().Select(a => (Name: a.Name.LocalName, a.Value)).Prepend((Name: e.Name.LocalName, Value: e.HasElements ? null : e.Value)))
                .FirstOrDefault(p => p.Value != null && p.Name.Equals("ico", StringComparison.OrdinalIgnoreCase)).Value;
            if (employer?.Trim() != ico)
            {
                errors.Add(Error("ICO_ZAMESTNAVATEL", ico, employer ?? "chybí"));
            }

            return errors;
        }

        private static (string Code, string Text) Error(string code, params object[] values)
        {
            var text = s_errors.Value.Elements("chyba").Single(e => (string)e.Attribute("kod") == code).Value;
            return (code, string.Format(text, values));
        }

        /// <summary>
        /// An IČO has eight digits, the last a check digit (weights 8..2, modulo 11).
        /// </summary>
        private static bool IsValidIco(string ico)
        {
            if (ico.Length != 8 || !ico.All(char.IsAsciiDigit))
            {
                return false;
            }

            var sum = 0;
            for (var i = 0; i < 7; i++)
            {
                sum += (ico[i] - '0') * (8 - i);
            }

            return ico[7] - '0' == (11 - sum % 11) % 10;
        }
    }
}
