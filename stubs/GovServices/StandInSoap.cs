using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Reads SOAP 1.1 requests and writes SOAP 1.1 answers and faults for the routes.
    /// </summary>
    public static class StandInSoap
    {
        public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Returns the operation element of the request's SOAP body, or null when the request is
        /// not a SOAP envelope.
        /// </summary>
        public static async Task<XElement> ReadOperationAsync(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body);
            var text = await reader.ReadToEndAsync();
            try
            {
                return XDocument.Parse(text).Root?.Element(Env + "Body")?.Elements().FirstOrDefault();
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
        }

        /// <summary>
        /// A SOAP answer whose body holds the given element.
        /// </summary>
        public static IResult Reply(XElement body)
        {
            return Results.Content(Envelope(body), "text/xml; charset=utf-8");
        }

        /// <summary>
        /// A SOAP fault (HTTP 500) with the given code and text.
        /// </summary>
        public static IResult Fault(string code, string text)
        {
            var fault = new XElement(Env + "Fault",
                new XElement("faultcode", "soap:" + code),
                new XElement("faultstring", text));
            return Results.Content(Envelope(fault), "text/xml; charset=utf-8", statusCode: 500);
        }

        private static string Envelope(XElement body)
        {
            return new XDocument(new XElement(Env + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Env),
                new XElement(Env + "Body", body))).ToString(SaveOptions.DisableFormatting);
        }
    }
}
