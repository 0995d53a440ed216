using System.Globalization;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// Stand-in for the insolvency register's web service for searching subjects (ISIR_CUZK_WS,
    /// operation getIsirWsCuzkData). It searches data/isir-register.xml by every criterion the
    /// request carries and, with filtrAktualniRizeni=T, only in proceedings that are not finished.
    /// </summary>
    internal static class IsirRoutes
    {
        private static readonly XNamespace Typ = "http://isirws.cca.cz/types/";

        /// <summary>
        /// States of a finished (or void) proceeding; every other state is a current one.
        /// </summary>
        private static readonly string[] FinishedStates = ["VYRIZENA", "PRAVOMOCNA", "ODSKRTNUTA", "MYLNÝ ZÁP."];

        private static readonly Lazy<XElement> s_register = new(() => XDocument.Load(StandInData.PathOf("isir-register.xml")).Root);

        public static void Map(WebApplication app)
        {
            app.MapPost("/isir.justice.cz/isir_cuzk_ws/IsirWsCuzkService", async (HttpRequest http) =>
            {
                var operation = await StandInSoap.ReadOperationAsync(http);
                if (operation == null || operation.Name != Typ + "getIsirWsCuzkDataRequest")
                {
                    return StandInSoap.Fault("Client", "Neznámá operace, očekává se getIsirWsCuzkDataRequest.");
                }

                return StandInSoap.Reply(Search(operation));
            });
        }

        private static XElement Search(XElement request)
        {
            string Text(string name) => string.IsNullOrWhiteSpace((string)request.Element(name)) ? null : ((string)request.Element(name)).Trim();

            var ic = Text("ic");
            var rc = Text("rc");
            var druhVec = Text("druhVec");
            var nazev = Text("nazevOsoby");
            var jmeno = Text("jmeno");
            var filtr = Text("filtrAktualniRizeni") ?? "F";
            var bcVec = Text("bcVec");
            var rocnik = Text("rocnik");
            var datumNarozeni = Text("datumNarozeni");

            if ((ic != null && (ic.Length != 8 || !ic.All(char.IsAsciiDigit)))
                || (rc != null && (rc.Length is < 9 or > 10 || !rc.All(char.IsAsciiDigit)))
                || (bcVec != null && !int.TryParse(bcVec, out _))
                || (rocnik != null && !int.TryParse(rocnik, out _))
                || (datumNarozeni != null && !DateTime.TryParseExact(datumNarozeni, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                || (filtr != "T" && filtr != "F"))
            {
                return Answer([], "CHYBNY_FORMAT", "Některé vstupní údaje nejsou ve správném formátu.");
            }

            string relevance = ic != null ? "IC"
                : rc != null ? "RC"
                : bcVec != null && rocnik != null ? "SPISOVA_ZNACKA"
                : nazev != null && datumNarozeni != null ? "JMENO_DATUM_NAROZENI"
                : nazev != null && jmeno != null ? "JMENO_PRIJMENI"
                : null;
            if (relevance == null)
            {
                return Answer([], "NEDOSTATECNE_ZADANI", "Nejsou zadána kritéria pro vyhledání subjektu.");
            }

            bool Same(string wanted, XElement element, params string[] attributes) =>
                wanted == null || attributes.Any(a => string.Equals(wanted, (string)element.Attribute(a), StringComparison.OrdinalIgnoreCase));

            var found = s_register.Value.Elements("dluznik")
                .Where(d => Same(ic, d, "ic") && Same(rc, d, "rc") && Same(nazev, d, "nazevOsoby", "nazevOrganizace")
                    && Same(jmeno, d, "jmeno") && Same(datumNarozeni, d, "datumNarozeni"))
                .SelectMany(d => d.Elements("rizeni").Select(r => (Dluznik: d, Rizeni: r)))
                .Where(x => Same(druhVec, x.Rizeni, "druhVec") && Same(bcVec, x.Rizeni, "bcVec") && Same(rocnik, x.Rizeni, "rocnik")
                    && (filtr == "F" || !FinishedStates.Contains((string)x.Rizeni.Attribute("druhStavKonkursu"))))
                .Select(x => ToData(x.Dluznik, x.Rizeni))
                .ToList();

            return Answer(found, null, null, found.Count > 0 ? relevance : null);
        }

        private static XElement ToData(XElement dluznik, XElement rizeni)
        {
            XElement Field(XElement source, string name) => source.Attribute(name) == null ? null : new XElement(name, (string)source.Attribute(name));

            return new XElement("data",
                Field(dluznik, "ic"), Field(dluznik, "rc"),
                Field(rizeni, "cisloSenatu"), Field(rizeni, "druhVec"), Field(rizeni, "bcVec"), Field(rizeni, "rocnik"),
                Field(dluznik, "nazevOrganizace"), Field(dluznik, "datumNarozeni"), Field(dluznik, "titulPred"), Field(dluznik, "titulZa"),
                Field(dluznik, "jmeno"), Field(dluznik, "nazevOsoby"), Field(dluznik, "druhAdresy"), Field(dluznik, "mesto"),
                Field(dluznik, "ulice"), Field(dluznik, "cisloPopisne"), Field(dluznik, "okres"), Field(dluznik, "zeme"), Field(dluznik, "psc"),
                Field(rizeni, "druhStavKonkursu"),
                new XElement("urlDetailRizeni", "https://isir.justice.cz/isir/ueu/evidence_upadcu_detail.do?id=" + (string)rizeni.Attribute("id")),
                new XElement("dalsiDluznikVRizeni", (string)rizeni.Attribute("dalsiDluznik") ?? "F"));
        }

        private static XElement Answer(List<XElement> data, string errorCode, string errorText, string relevance = null)
        {
            return new XElement(Typ + "getIsirWsCuzkDataResponse",
                new XAttribute(XNamespace.Xmlns + "typ", Typ),
                data,
                new XElement("stav",
                    new XElement("pocetVysledku", data.Count),
                    relevance == null ? null : new XElement("relevanceVysledku", relevance),
                    new XElement("casSynchronizace", (string)s_register.Value.Attribute("casSynchronizace")),
                    errorCode == null ? null : new XElement("kodChyby", errorCode),
                    errorText == null ? null : new XElement("popisChyby", errorText)));
        }
    }
}
