/*
 * A result starts as accepted. Reject switches it to rejected and replaces the single Error.
 * AddDetail numbers the details from 1 in call order.
 */
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// The outcome of processing one submission: the ProcessingResult of the ČSSZ message header
    /// and the answer document (null when there is none).
    /// </summary>
    internal sealed class CsszResult
    {
        public string Type { get; set; } = "accepted";

        public XElement Error { get; set; }

        public List<XElement> Details { get; } = [];

        public XElement Answer { get; set; }

        public void AddDetail(string identifier, string subType, string period, string errorNumber, string errorMessage)
        {
            Details.Add(new XElement(CsszGateway.Msg + "Detail",
                new XAttribute("sqnr", Details.Count + 1),
                new XAttribute("identifier", identifier ?? string.Empty),
                new XAttribute("subType", subType),
                new XAttribute("period", period ?? string.Empty),
                new XAttribute("result", errorNumber == null ? "ok" : "error"),
                new XAttribute("errorNumber", errorNumber ?? string.Empty),
                errorMessage ?? string.Empty));
        }

        public void Reject(int number, string text)
        {
            Type = "rejected";
            Error = new XElement(CsszGateway.Msg + "Error",
                new XAttribute("raisedBy", "ČSSZ"), new XAttribute("number", number), new XAttribute("type", "business"), text);
        }
    }
}
