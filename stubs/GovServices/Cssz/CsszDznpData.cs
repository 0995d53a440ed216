/*
 * Imitates the DZNP part of the gateway from a loaded XML file. Answer branches on the document's
 * root name: a decision lookup checks the insured person's details, a period query returns the
 * employer's filings and cases changed in the period, and any other root counts as a cancellation.
 * Register and the cancellation share m_returnChanges, keyed by environment, variable symbol and
 * decision number.
 */
using System.Collections.Concurrent;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Answers the DZNP queries (class DZNP) from <c>data/cssz-dznp.xml</c>: decisions
    /// (<c>rozhodnuti</c>) of employers, each with its filings and cases in the form the gateway
    /// returns them; the attribute <c>zmena</c> of a filing or case is the date of the change, used
    /// by the period query. Decisions whose changes are to be returned (<c>vracetZmeny</c>) are
    /// remembered until a <c>zrusVraceniZmen</c> cancels them.
    /// </summary>
    internal sealed class CsszDznpData
    {
        public static readonly string[] Operations = ["vratDznpDleCislaRozhodnuti", "vratDznpZaObdobi", "zrusVraceniZmen"];

        private readonly XElement m_data = XElement.Load(StandInData.PathOf("cssz-dznp.xml"));
        private readonly ConcurrentDictionary<string, bool> m_returnChanges = new();

        /// <summary>
        /// Remembers the decisions whose changes are to be returned.
        /// </summary>
        public void Register(string environment, string variableSymbol, XElement document)
        {
            foreach (var identification in document.Elements("identifikace").Where(i => (bool?)i.Element("vracetZmeny") == true))
            {
                var number = (string)identification.Element("cisloRozhodnuti");
                if (Decision(variableSymbol, number) != null)
                {
                    m_returnChanges[environment + "|" + variableSymbol + "|" + number] = true;
                }
            }
        }

        /// <summary>
        /// The answer data (<c>odpoved</c>) for the query, with one processing detail per item.
        /// </summary>
        public XElement Answer(string environment, string variableSymbol, XElement document, CsszResult result)
        {
            var answer = new XElement("odpoved", new XElement("variableSymbol", variableSymbol));
            switch (document.Name.LocalName)
            {
                case "vratDznpDleCislaRozhodnuti":
                    foreach (var identification in document.Elements("identifikace"))
                    {
                        var number = (string)identification.Element("cisloRozhodnuti");
                        var decision = Decision(variableSymbol, number);
                        var (code, text) = decision == null ? ("1", "Rozhodnutí nebylo u zaměstnavatele nalezeno.")
                            : !Matches(decision, identification) ? ("2", "Údaje pojištěnce neodpovídají rozhodnutí.")
                            : ("0", "Data rozhodnutí vrácena.");
                        answer.Add(new XElement("data",
                            new XElement("cisloRozhodnuti", number),
                            Status(code, text),
                            code == "0" ? Records(decision.Elements()) : null));
                        result.AddDetail(number, "rozhodnuti", null, code == "0" ? null : code, code == "0" ? null : text);
                    }
                    break;

                case "vratDznpZaObdobi":
                    var period = document.Element("obdobiZmen");
                    var from = (DateTime?)period?.Element("datumOd") ?? DateTime.MaxValue;
                    var to = (DateTime?)period?.Element("datumDo") ?? DateTime.MinValue;
                    var data = new XElement("data", new XElement("obdobiZmen", period?.Elements()));
                    answer.Add(data);
                    if (from > to)
                    {
                        result.Reject(10, "Období změn není platné: začátek je po konci nebo chybí.");
                        break;
                    }

                    var changes = m_data.Elements("rozhodnuti").Where(d => (string)d.Attribute("zamestnavatel") == variableSymbol)
                        .SelectMany(d => d.Elements()).Where(r => (DateTime)r.Attribute("zmena") >= from && (DateTime)r.Attribute("zmena") <= to)
                        .ToList();
                    data.Add(Records(changes));
                    foreach (var change in changes)
                    {
                        result.AddDetail((string)change.Element("cisloRozhodnuti"), change.Name.LocalName, (string)change.Attribute("zmena"), null, null);
                    }
                    break;

                default:
                    foreach (var number in document.Elements("cisloRozhodnuti").Select(e => e.Value))
                    {
                        var (code, text) = Decision(variableSymbol, number) == null ? ("1", "Rozhodnutí nebylo u zaměstnavatele nalezeno.")
                            : m_returnChanges.TryRemove(environment + "|" + variableSymbol + "|" + number, out _) ? ("0", "Vracení změn bylo zrušeno.")
                            : ("2", "Vracení změn k rozhodnutí nebylo nastaveno.");
                        answer.Add(new XElement("data", new XElement("cisloRozhodnuti", number), Status(code, text)));
                        result.AddDetail(number, "rozhodnuti", null, code == "0" ? null : code, code == "0" ? null : text);
                    }
                    break;
            }

            return answer;
        }

        private XElement Decision(string variableSymbol, string number)
        {
            return m_data.Elements("rozhodnuti").FirstOrDefault(d =>
                (string)d.Attribute("zamestnavatel") == variableSymbol && (string)d.Attribute("cisloRozhodnuti") == number);
        }

        private static bool Matches(XElement decision, XElement identification)
        {
            bool Same(string name) =>
                string.IsNullOrEmpty((string)identification.Element(name))
                || string.Equals((string)identification.Element(name), (string)decision.Attribute(name), StringComparison.CurrentCultureIgnoreCase);

            return Same("rodneCislo") && Same("prijmeni") && Same("datumNarozeni");
        }

        private static XElement Status(string code, string text)
        {
            return new XElement("status", new XElement("kod", code), new XElement("popis", text));
        }

        private static XElement Records(IEnumerable<XElement> records)
        {
            var list = records.Select(r => new XElement(r.Name, r.Elements())).ToList();
            return new XElement("odpovedData", new XElement("celkovyPocetZaznamu", list.Count), list);
        }
    }
}
