/*
 * Checks run in a fixed order into one shared error list: variable symbol, period, employee count,
 * then each employee's surname, birth number and assessment base. An error's id is its position in
 * that list. Each employee's detail carries only the first error added for that employee. Any
 * error, including one in the header, rejects the whole report.
 */
using System.Globalization;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Checks a monthly report (class DZMH, document <c>mesicniHlaseni</c> with
    /// <c>variabilniSymbol</c>, <c>mesic</c>, <c>rok</c> and <c>zamestnanec</c> elements holding
    /// <c>rodneCislo</c>, <c>prijmeni</c> and <c>vymerovaciZaklad</c>) and writes the reply
    /// <c>dzmhOdpoved</c> with a protocol that accepts it or lists the errors found.
    /// </summary>
    internal static class CsszMonthlyReport
    {
        public static bool SamePeriod(XElement first, XElement second)
        {
            return (string)first.Element("mesic") == (string)second.Element("mesic") && (string)first.Element("rok") == (string)second.Element("rok");
        }

        public static CsszResult Process(XElement report, string variableSymbol, string correlationId, DateTime received)
        {
            var result = new CsszResult();
            var errors = new List<XElement>();
            int.TryParse((string)report.Element("mesic"), out var month);
            int.TryParse((string)report.Element("rok"), out var year);
            var period = year.ToString("0000") + "-" + month.ToString("00");

            void AddError(string part, int code, string text)
            {
                errors.Add(new XElement("chybySeznam",
                    new XElement("id", errors.Count + 1),
                    new XElement("typChyby", "E"),
                    new XElement("castPodani", part),
                    new XElement("idFormulare", "MH"),
                    new XElement("kod", code),
                    new XElement("popis", text)));
            }

            if ((string)report.Element("variabilniSymbol") != variableSymbol)
            {
                AddError("variabilniSymbol", 1, "Variabilní symbol hlášení neodpovídá variabilnímu symbolu podání.");
            }

            if (month < 1 || month > 12 || year < 2000 || year > DateTime.Now.Year + 1)
            {
                AddError("mesic", 2, "Období hlášení " + period + " není platné.");
            }

            var employees = report.Elements("zamestnanec").ToList();
            if (employees.Count == 0)
            {
                AddError("zamestnanec", 3, "Hlášení neobsahuje žádného zaměstnance.");
            }

            for (var i = 0; i < employees.Count; i++)
            {
                var part = "zamestnanec[" + (i + 1) + "]";
                var birthNumber = (string)employees[i].Element("rodneCislo");
                var surname = (string)employees[i].Element("prijmeni");
                var before = errors.Count;

                if (string.IsNullOrWhiteSpace(surname))
                {
                    AddError(part, 101, "Zaměstnanec č. " + (i + 1) + " nemá uvedeno příjmení.");
                }

                if (!IsBirthNumber(birthNumber))
                {
                    AddError(part, 102, "Rodné číslo '" + birthNumber + "' zaměstnance " + surname + " není platné.");
                }

                if (!decimal.TryParse((string)employees[i].Element("vymerovaciZaklad"), NumberStyles.Number, CultureInfo.InvariantCulture, out var assessment)
                    || assessment < 0)
                {
                    AddError(part, 103, "Vyměřovací základ zaměstnance " + surname + " není nezáporné číslo.");
                }

                var own = errors.Skip(before).ToList();
                result.AddDetail(birthNumber, "zamestnanec", period, own.Count == 0 ? null : (string)own[0].Element("kod"),
                    own.Count == 0 ? null : (string)own[0].Element("popis"));
            }

            var accepted = errors.Count == 0;
            if (!accepted)
            {
                result.Reject(1, "Hlášení obsahuje " + errors.Count + " chyb a nebylo přijato.");
            }

            result.Answer = new XElement("dzmhOdpoved",
                new XElement("idPodani", correlationId),
                new XElement("variabilniSymbol", variableSymbol),
                month >= 1 && month <= 12 ? new XElement("mesic", month) : null,
                year > 0 ? new XElement("rok", year) : null,
                new XElement("stavMh",
                    new XElement("kod", accepted ? 0 : 9),
                    new XElement("nazev", accepted ? "Zpracováno" : "Odmítnuto"),
                    new XElement("datumZpracovani", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"))),
                new XElement("protokoly",
                    new XElement("kod", accepted ? 0 : 1),
                    new XElement("nazev", accepted ? "Hlášení přijato" : "Hlášení odmítnuto"),
                    new XElement("datumProtokolu", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                    new XElement("idKonkretnihoPodani", correlationId),
                    new XElement("datumKonkretnihoPodani", received.ToString("yyyy-MM-ddTHH:mm:ss")),
                    errors));
            return result;
        }

        /// <summary>
        /// A Czech birth number: 9 digits (born before 1954) or 10 digits divisible by 11 (or with
        /// the first nine giving remainder 10 and the check digit 0).
        /// </summary>
        private static bool IsBirthNumber(string value)
        {
            value = value?.Replace("/", string.Empty).Trim();
            if (value == null || !value.All(char.IsAsciiDigit) || (value.Length != 9 && value.Length != 10))
            {
                return false;
            }

            if (value.Length == 9)
            {
                return true;
            }

            var number = long.Parse(value, CultureInfo.InvariantCulture);
            return number % 11 == 0 || (number / 10 % 11 == 10 && value[9] == '0');
        }
    }
}
