/*
 * Submit stops at once on a bad signature, but reports a missing file name and a structure or
 * office error together. Filings are kept only in this process's memory under host plus key, so
 * they are gone after a restart, and a key from one host is unknown on another. Signed filings get
 * an eight-digit number from one counter that all hosts share. Unsigned filings get a random hex
 * id. State treats a query as signed when it has a Cislo element, and a filing whose signed flag
 * differs is reported as unknown.
 */
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// The stand-in tax portal (EPO): checks a filing (signature, well-formed XML, root
    /// <c>Pisemnost</c> with a form whose <c>VetaD/@c_ufo_cil</c> is an office in
    /// data/epo-financni-urady.xml), gives it a number or a document id and a password, keeps it in
    /// memory per host, and answers state queries from it: in progress on the first query,
    /// processed after that. A check-only filing (<c>test=a</c>) is checked and not kept.
    /// </summary>
    internal sealed class EpoPortal
    {
        private const string PasswordCharacters = "abcdefghijkmnpqrstuvwxyz23456789";

        private readonly ConcurrentDictionary<string, EpoFiling> m_filings = new ConcurrentDictionary<string, EpoFiling>();
        private readonly Dictionary<string, string> m_offices;
        private int m_lastNumber;

        public EpoPortal()
        {
            m_offices = XDocument.Load(StandInData.PathOf("epo-financni-urady.xml")).Root
                .Elements("Urad").ToDictionary(e => (string)e.Attribute("kod"), e => e.Value);
        }

        /// <summary>
        /// Handles <c>epo_podani</c>: returns the <c>Potvrzeni</c> answer.
        /// </summary>
        public XElement Submit(string host, byte[] body, bool isSigned, string fileName, string email, bool testOnly)
        {
            var xml = body;
            string signer = null;
            if (isSigned)
            {
                try
                {
                    var cms = SignedContent.Open(body);
                    xml = cms.ContentInfo.Content;
                    signer = cms.SignerInfos[0].Certificate?.GetNameInfo(X509NameType.SimpleName, false);
                }
                catch (CryptographicException e)
                {
                    return Rejected("Potvrzeni", Error("K", "Elektronický podpis podání není platný.", stack: "podpis", info: e.Message));
                }
            }

            var errors = new List<XElement>();
            if (string.IsNullOrEmpty(fileName))
            {
                errors.Add(Error("K", "Není uveden název souboru podání.", stack: "podani"));
            }

            XElement form = null;
            try
            {
                using var stream = new MemoryStream(xml);
                var root = XDocument.Load(stream).Root;
                form = root.Name == "Pisemnost" ? root.Elements().FirstOrDefault() : null;
                if (form == null)
                {
                    errors.Add(Error("K", "Podání musí mít kořenový element Pisemnost s tiskopisem.", section: root.Name.LocalName, stack: "struktura"));
                }
                else if (!m_offices.ContainsKey((string)form.Element("VetaD")?.Attribute("c_ufo_cil") ?? string.Empty))
                {
                    errors.Add(Error("F", "Cílový finanční úřad není uveden nebo neexistuje.", section: "VetaD", field: "c_ufo_cil", stack: "obsah"));
                }
            }
            catch (XmlException e)
            {
                errors.Add(Error("K", "Podání není správně utvořený dokument XML.", row: e.LineNumber.ToString(), stack: "struktura", info: e.Message));
            }

            if (errors.Count > 0)
            {
                return Rejected("Potvrzeni", errors.ToArray());
            }

            var messages = new List<XElement>();
            if (string.IsNullOrEmpty(email))
            {
                messages.Add(Error("I", "E-mail pro oznámení nebyl uveden, oznámení o podání se nepošle."));
            }
            if (testOnly)
            {
                messages.Add(Error("I", "Podání bylo jen zkontrolováno, podáno nebylo."));
                return Answer("Potvrzeni", "Otestovano", "Podání je bez chyb.", messages);
            }
            if (!isSigned)
            {
                messages.Add(Error("I", "Podání bez podpisu je třeba do 5 dnů potvrdit."));
            }

            var filing = new EpoFiling
            {
                Key = isSigned ? Interlocked.Increment(ref m_lastNumber).ToString("D8") : RandomNumberGenerator.GetHexString(16),
                Password = RandomNumberGenerator.GetString(PasswordCharacters, 8),
                IsSigned = isSigned,
                Signer = signer,
                FileName = fileName,
                Email = email,
                DocumentType = form.Name.LocalName,
                AppSection = (string)form.Element("VetaD").Attribute("k_uladis"),
                Office = (string)form.Element("VetaD").Attribute("c_ufo_cil"),
                SubmitDate = DateTime.Now,
                Messages = messages
            };
            m_filings[host + "|" + filing.Key] = filing;

            return Answer("Potvrzeni", "Prijato", "Podání bylo přijato.", messages,
                new XElement(isSigned ? "Cislo" : "IdDokumentu", filing.Key),
                new XElement("Heslo", filing.Password),
                isSigned ? new XElement("Datum", filing.SubmitDate) : null);
        }

        /// <summary>
        /// Handles <c>epo_stav</c>: returns the <c>StavPodani</c> answer.
        /// </summary>
        public XElement State(string host, byte[] body)
        {
            XElement query;
            try
            {
                using var stream = new MemoryStream(body);
                query = XDocument.Load(stream).Root;
            }
            catch (XmlException e)
            {
                return Rejected("StavPodani", Error("K", "Dotaz není správně utvořený dokument XML.", info: e.Message));
            }

            var isSigned = query.Element("Cislo") != null;
            var field = isSigned ? "Cislo" : "IdDokumentu";
            var key = (string)query.Element(field);
            if (string.IsNullOrEmpty(key))
            {
                return Rejected("StavPodani", Error("K", "Není uvedeno číslo podání ani identifikace dokumentu.", field: field, shortcut: "CHYBI_KLIC"));
            }
            if (!m_filings.TryGetValue(host + "|" + key, out var filing) || filing.IsSigned != isSigned)
            {
                return Rejected("StavPodani", Error("K", "Podání " + key + " neexistuje.", field: field, shortcut: "NEZNAME_PODANI"));
            }
            if ((string)query.Element("Heslo") != filing.Password)
            {
                return Rejected("StavPodani", Error("K", "Heslo k podání " + key + " není správné.", field: "Heslo", shortcut: "SPATNE_HESLO"));
            }

            bool inProgress;
            lock (filing)
            {
                // The state here follows only how many times the filing has been queried, unlike
                // the real portal, where it reflects the office's actual processing of the filing.
                inProgress = ++filing.Queries == 1;
                if (!inProgress && filing.ProcessedDate == default)
                {
                    filing.ProcessedDate = DateTime.Now;
                }
            }

            var state = inProgress
                ? new object[] { new XElement("Stav", "Zpracovava"), new XElement("StavText", "Podání se zpracovává."), new XElement("DalsiDotaz", DateTime.Now.AddMinutes(1)) }
                : new object[] { new XElement("Stav", "Zpracovano"), new XElement("StavText", "Podání bylo zpracováno.") };
            if (!isSigned)
            {
                return new XElement("StavPodani", new XElement("IdDokumentu", filing.Key), state, Errors(filing.Messages));
            }

            return new XElement("StavPodani",
                new XElement("Cislo", filing.Key),
                new XElement("Sekce", filing.AppSection),
                new XElement("Dokument", filing.DocumentType),
                new XElement("Ufo", filing.Office),
                new XElement("Email", filing.Email),
                new XElement("DatumPodani", filing.SubmitDate),
                new XElement("SPodpisem", true),
                new XElement("PriznakPlatnosti", "A"),
                new XElement("PriznakChyb", filing.Messages.Count > 0 ? "A" : "N"),
                state,
                inProgress ? null : new object[]
                {
                    new XElement("StavUfo", "Prevzato"),
                    new XElement("StavUfoText", "Převzato finančním úřadem (" + m_offices[filing.Office] + ")"),
                    new XElement("DatumUfo", filing.ProcessedDate)
                },
                new XElement("Poznamka", "Soubor " + filing.FileName + ", podepsal " + filing.Signer),
                Errors(filing.Messages));
        }

        private static XElement Answer(string root, string state, string stateText, List<XElement> errors, params object[] content)
        {
            return new XElement(root, content, new XElement("Stav", state), new XElement("StavText", stateText), Errors(errors));
        }

        private static XElement Rejected(string root, params XElement[] errors)
        {
            return Answer(root, "Odmitnuto", "Podání nebo dotaz byl odmítnut.", errors.ToList());
        }

        private static XElement Errors(List<XElement> errors)
        {
            return errors.Count > 0 ? new XElement("Chyby", errors) : null;
        }

        private static XElement Error(string type, string text, string section = null, string row = null, string field = null, string stack = null, string info = null, string shortcut = null)
        {
            return new XElement("Chyba",
                new XAttribute("typ", type),
                section == null ? null : new XAttribute("veta", section),
                row == null ? null : new XAttribute("radek", row),
                field == null ? null : new XAttribute("pole", field),
                shortcut == null ? null : new XAttribute("zkratka", shortcut),
                stack == null ? null : new XAttribute("zasobnik", stack),
                info == null ? null : new XAttribute("info", info),
                text);
        }
    }
}
