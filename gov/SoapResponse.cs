using System.Xml.Linq;

namespace WelreNex.Gov
{
    /// <summary>
    /// Odpověď služby SOAP: obsah těla zprávy, nebo SOAP Fault.
    /// </summary>
    public sealed class SoapResponse
    {
        /// <summary>
        /// First element inside the SOAP Body (the operation's response, or the Fault).
        /// </summary>
        public XElement Body { get; set; }

        /// <summary>
        /// Indikace, že služba odpověděla SOAP Fault.
        /// </summary>
        public bool IsFault { get; set; }

        /// <summary>
        /// Kód chyby (faultcode) bez prefixu jmenného prostoru.
        /// </summary>
        public string FaultCode { get; set; }

        /// <summary>
        /// Text chyby (faultstring).
        /// </summary>
        public string FaultString { get; set; }

        /// <summary>
        /// Odeslaný požadavek (celá obálka).
        /// </summary>
        public string RequestXml { get; set; }

        /// <summary>
        /// Přijatá odpověď (celá obálka).
        /// </summary>
        public string ResponseXml { get; set; }
    }
}
