using System.Net;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;

namespace WelreNex.Gov
{
    /// <summary>
    /// SOAP 1.1 exchange over <see cref="GovHttp"/>: wraps the operation element in an envelope,
    /// posts it with its SOAPAction and reads back the body or the Fault. A reply that is not a
    /// SOAP envelope is thrown as <see cref="HttpRequestException"/>.
    /// </summary>
    public static class SoapClient
    {
        /// <summary>
        /// Jmenný prostor obálky SOAP 1.1.
        /// </summary>
        public static readonly XNamespace EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Zavolá operaci služby SOAP.
        /// </summary>
        /// <param name="url">Skutečná adresa služby</param>
        /// <param name="soapAction">Hodnota hlavičky SOAPAction</param>
        /// <param name="operation">Element operace, vložený do těla zprávy</param>
        /// <param name="credentials">Přihlašovací údaje pro HTTP Basic, nebo null</param>
        /// <returns>Odpověď služby</returns>
        public static SoapResponse Call(string url, string soapAction, XElement operation, NetworkCredential credentials = null)
        {
            var envelope = new XDocument(
                new XDeclaration("1.0", "utf-8", null),
                new XElement(EnvelopeNamespace + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "soapenv", EnvelopeNamespace),
                    new XElement(EnvelopeNamespace + "Body", operation)));
            var requestXml = envelope.Declaration + "\n" + envelope.ToString(SaveOptions.DisableFormatting);

            var content = new StringContent(requestXml, Encoding.UTF8, "text/xml");
            content.Headers.Add("SOAPAction", "\"" + soapAction + "\"");

            var status = GovHttp.Post(url, content, credentials, out var responseXml);
            var result = Parse(responseXml, status);
            result.RequestXml = requestXml;
            return result;
        }

        private static SoapResponse Parse(string responseXml, HttpStatusCode status)
        {
            XElement body;
            try
            {
                body = XDocument.Parse(responseXml).Root?.Element(EnvelopeNamespace + "Body");
            }
            catch (System.Xml.XmlException)
            {
                body = null;
            }

            if (body == null)
            {
                throw new HttpRequestException("Služba nevrátila odpověď SOAP (HTTP " + (int)status + " " + status + ").");
            }

            var first = body.FirstNode as XElement ?? body.Element(EnvelopeNamespace + "Fault");
            var isFault = first != null && first.Name == EnvelopeNamespace + "Fault";
            var faultCode = isFault ? (string)first.Element("faultcode") : null;

            return new SoapResponse
            {
                Body = first,
                IsFault = isFault,
                FaultCode = faultCode?.Substring(faultCode.IndexOf(':') + 1),
                FaultString = isFault ? (string)first.Element("faultstring") : null,
                ResponseXml = responseXml
            };
        }
    }
}
