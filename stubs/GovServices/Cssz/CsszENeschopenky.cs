/*
 * Returns the employer's sick-leave records that overlap the period, treating a missing end as
 * open. A missing or reversed period is rejected.
 */
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Answers the eNeschopenka queries (class ENESCHOPENKA, document <c>eNeschopenkaDotaz</c>)
    /// from <c>data/cssz-eneschopenka.xml</c>: the records of the employer
    /// (<c>zamestnavatel</c> = variable symbol) whose sick leave overlaps the period asked for.
    /// </summary>
    internal sealed class CsszENeschopenky
    {
        private readonly XElement m_data = XElement.Load(StandInData.PathOf("cssz-eneschopenka.xml"));

        public XElement Answer(string variableSymbol, XElement query, CsszResult result)
        {
            var answer = new XElement("odpoved", new XElement("variableSymbol", variableSymbol));
            var from = (DateTime?)query.Element("datumOd") ?? DateTime.MaxValue;
            var to = (DateTime?)query.Element("datumDo") ?? DateTime.MinValue;
            if (from > to)
            {
                result.Reject(20, "Období dotazu na eNeschopenky není platné: začátek je po konci nebo chybí.");
                return answer;
            }

            foreach (var record in m_data.Elements("eNeschopenka").Where(r => (string)r.Attribute("zamestnavatel") == variableSymbol
                && (DateTime)r.Element("datumNeschopenOd") <= to && ((DateTime?)r.Element("datumNeschopenDo") ?? DateTime.MaxValue) >= from))
            {
                answer.Add(new XElement(record.Name, record.Elements()));
                result.AddDetail((string)record.Element("cisloRozhodnuti"), "eNeschopenka",
                    (string)record.Element("datumNeschopenOd") + "/" + (string)record.Element("datumNeschopenDo"), null, null);
            }

            return answer;
        }
    }
}
