/*
 * Requests from both environments go through one handler. Map registers the code-page provider, so
 * that Decode can get legacy code pages. A wrong operation or a missing element gets a SOAP fault.
 * Other failures come back inside PodaniResponse, checked in this order: insurer or service type,
 * then signature, then readable records. The filing id is the insurer code, the date as yyyyMMdd,
 * and a six-digit counter. The counter is shared by both environments and is never reset.
 */
using System.Text;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Stand-in for the health insurers' common portal (Portál ZP), production (www.portalzp.cz)
    /// and test (test.portalzp.cz). It takes the insurers and the service types each takes from
    /// data/healthinsurance-insurers.xml, verifies the filing's signature, decodes the content in
    /// the code page the request declares and answers a filing id and a protocol listing the
    /// records (lines) it read; a bad signature or content it can't read gets the portal's error
    /// (<c>Chyba</c>).
    /// </summary>
    internal static class HealthInsuranceRoutes
    {
        private static readonly XNamespace s_ns = "urn:cz:portalzp:podani";
        private static readonly Lazy<XElement> s_insurers = new Lazy<XElement>(() => XElement.Load(StandInData.PathOf("healthinsurance-insurers.xml")));
        private static int s_sequence;

        public static void Map(WebApplication app)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            app.MapPost("/www.portalzp.cz/ws/PodaniService", (HttpRequest request) => HandleAsync(request, "ostré"));
            app.MapPost("/test.portalzp.cz/ws/PodaniService", (HttpRequest request) => HandleAsync(request, "testovací"));
        }

        private static async Task<IResult> HandleAsync(HttpRequest request, string environment)
        {
            var operation = await StandInSoap.ReadOperationAsync(request);
            if (operation?.Name != s_ns + "Podani")
            {
                return StandInSoap.Fault("Client", "Neznámá operace portálu: " + operation?.Name);
            }

            var code = (string)operation.Element(s_ns + "KodPojistovny");
            var type = (string)operation.Element(s_ns + "TypSluzby");
            var codepage = (string)operation.Element(s_ns + "Kodovani");
            var data = (string)operation.Element(s_ns + "Data");
            if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(type) || string.IsNullOrEmpty(codepage) || string.IsNullOrEmpty(data))
            {
                return StandInSoap.Fault("Client", "Chybí povinný prvek KodPojistovny, TypSluzby, Kodovani nebo Data.");
            }

            var insurer = s_insurers.Value.Elements("pojistovna").FirstOrDefault(p => (string)p.Attribute("kod") == code);
            var content = SignedContent.Verify(data);
            var text = content == null ? null : Decode(content, codepage);
            var records = text?.Split('\n').Select(r => r.TrimEnd('\r')).Where(r => r.Length > 0).ToList();

            var answer = new XElement(s_ns + "PodaniResponse");
            if (insurer == null || !insurer.Elements("sluzba").Any(s => s.Value == type))
            {
                answer.Add(new XElement(s_ns + "Chyba", "Zdravotní pojišťovna " + code + " nepřijímá podání typu " + type + "."));
            }
            else if (content == null)
            {
                answer.Add(new XElement(s_ns + "Chyba", "Elektronický podpis podání je neplatný."));
            }
            else if (records == null || records.Count == 0)
            {
                answer.Add(new XElement(s_ns + "Chyba", "Obsah podání nelze přečíst v kódování " + codepage + " nebo neobsahuje žádnou větu."));
            }
            else
            {
                var id = code + DateTime.Now.ToString("yyyyMMdd") + Interlocked.Increment(ref s_sequence).ToString("D6");
                var protocol = new StringBuilder()
                    .AppendLine("Protokol o zpracování podání " + id)
                    .AppendLine("Pojišťovna: " + code + " " + (string)insurer.Attribute("nazev"))
                    .AppendLine("Typ podání: " + type + ", prostředí: " + environment + ", kódování: " + codepage)
                    .AppendLine("Počet vět: " + records.Count);
                for (var i = 0; i < records.Count; i++)
                {
                    protocol.AppendLine("Věta " + (i + 1) + ": " + records[i]);
                }

                answer.Add(new XElement(s_ns + "IdPodani", id), new XElement(s_ns + "Vystup", protocol.ToString()));
            }

            return StandInSoap.Reply(answer);
        }

        /// <summary>
        /// Decodes the content strictly in the declared code page; null when it can't be read.
        /// </summary>
        private static string Decode(byte[] content, string codepage)
        {
            try
            {
                return Encoding.GetEncoding(int.Parse(codepage), EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback).GetString(content);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException || e is NotSupportedException)
            {
                return null;
            }
        }
    }
}
