/*
 * Searches the insolvency register over SOAP and returns the outcome in an IsirFindResponse whose
 * fields carry any error. Find validates the request, notes the strongest criterion given, builds
 * the request element, calls SoapClient.Call, reads the stav and data elements, and ranks the
 * items by Score to choose BestResult. MultipleFind runs Find once per request in order and
 * summarises the outcomes. All helpers are static, and the validator is the only instance state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace WelreNex.Gov.Isir
{
    /// <summary>
    /// Client of the insolvency register's public web service for searching subjects
    /// (ISIR_CUZK_WS of isir.justice.cz, SOAP 1.1, operation <c>getIsirWsCuzkData</c>,
    /// namespace <c>http://isirws.cca.cz/types/</c>). The request carries <c>ic</c>, <c>rc</c>,
    /// <c>druhVec</c>, <c>bcVec</c>, <c>rocnik</c>, <c>nazevOsoby</c>, <c>jmeno</c>,
    /// <c>datumNarozeni</c> and <c>filtrAktualniRizeni</c> (T/F); the answer holds one <c>data</c>
    /// element per proceeding and a <c>stav</c> element (<c>pocetVysledku</c>,
    /// <c>relevanceVysledku</c>, <c>casSynchronizace</c>, <c>kodChyby</c>, <c>popisChyby</c>).
    /// The service takes no address: the request's street, number and city only choose the
    /// <see cref="IsirFindResponse.BestResult"/>.
    /// </summary>
    public sealed class IsirService
    {
        /// <summary>
        /// Adresa veřejné webové služby insolvenčního rejstříku.
        /// </summary>
        public const string ProductionUrl = "https://isir.justice.cz:8443/isir_cuzk_ws/IsirWsCuzkService";

        /// <summary>
        /// Jmenný prostor typů služby.
        /// </summary>
        public static readonly XNamespace TypesNamespace = "http://isirws.cca.cz/types/";

        private const string ServiceErrorMessage = "Insolvenční rejstřík vrátil chybu.";

        private readonly IsirFindRequestValidator m_validator = new IsirFindRequestValidator();

        /// <summary>
        /// Vyhledá v rejstříku řízení podle kritérií požadavku. Neplatný požadavek se neodesílá;
        /// chyby jsou v chybových polích odpovědi, metoda nevyhazuje výjimky.
        /// </summary>
        /// <param name="request">Kritéria hledání</param>
        /// <returns>Nalezená řízení, nejlepší výsledek a stav hledání</returns>
        public IsirFindResponse Find(IsirFindRequest request)
        {
            // The ?. keeps a null request from throwing before validation. Everything after the
            // validity check dereferences request without a null check.
            var response = new IsirFindResponse { RequestId = request?.RequestId };

            var validation = m_validator.Validate(request);
            if (!validation.IsValid)
            {
                response.ErrorMessage = "Požadavek nebyl odeslán, neobsahuje platná kritéria hledání.";
                response.ErrorDescription = validation.ValidationError;
                return response;
            }

            // This is set before the call, so it is present even when the service later fails.
            response.InputRelevationResult = InputRelevation(request);

            SoapResponse soap;
            try
            {
                soap = SoapClient.Call(ProductionUrl, string.Empty, BuildRequest(request));
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                // Transport failures and timeouts (HttpClient reports a timeout as
                // TaskCanceledException) become an "unavailable" response.
                response.ErrorMessage = "Insolvenční rejstřík není dostupný.";
                response.ErrorDescription = ex.Message;
                return response;
            }

            if (soap.IsFault)
            {
                SetError(response, soap.FaultCode, soap.FaultString);
                return response;
            }

            try
            {
                // A malformed number or date makes ReadResponse throw FormatException, because
                // XElement casts and DateTime.Parse throw it on bad text. IsSuccess is set only
                // when reading completes.
                ReadResponse(soap.Body, response);
            }
            catch (FormatException ex)
            {
                // Data is replaced with an empty list so the caller never sees a half-read list.
                response.Data = new List<IsirFindResponseItem>();
                SetError(response, null, "Odpověď rejstříku nemá očekávaný tvar: " + ex.Message);
                return response;
            }

            // Items with the highest Score come first. Ties prefer items whose
            // IsDalsiUcastnikRizeni is false (false sorts first), then the latest Rocnik, then the
            // highest BcVec. For example, two IČO matches 120/2019 and 15/2021 both score 8, so
            // 15/2021 wins. An empty Data gives null.
            response.BestResult = response.Data
                .OrderByDescending(item => Score(request, item))
                .ThenBy(item => item.IsDalsiUcastnikRizeni)
                .ThenByDescending(item => item.Rocnik)
                .ThenByDescending(item => item.BcVec)
                .FirstOrDefault();
            return response;
        }

        /// <summary>
        /// Vyhledá postupně každý požadavek dávky; odpovědi jsou ve stejném pořadí.
        /// </summary>
        /// <param name="requests">Požadavky na hledání</param>
        /// <returns>Odpovědi a souhrnný stav dávky</returns>
        public IsirMultipleFindResponse MultipleFind(List<IsirFindRequest> requests)
        {
            // A null list is treated as empty, and the requests are searched one after another.
            var results = (requests ?? new List<IsirFindRequest>()).Select(Find).ToList();
            var failed = results.Count(r => !r.IsSuccess);

            // With 3 requests and 1 failure, IsSuccess is true and IsAllRequestSuccess is false.
            // The message is "Neúspěšné požadavky: 1 z 3." and the description lists 1-based
            // positions such as "2: ...". An empty batch counts as successful.
            return new IsirMultipleFindResponse
            {
                ResultData = results,
                RequestCount = results.Count,
                IsAllRequestSuccess = failed == 0,
                IsSuccess = results.Count == 0 || failed < results.Count,
                ErrorMessage = failed == 0 ? null : $"Neúspěšné požadavky: {failed} z {results.Count}.",
                ErrorDescription = failed == 0
                    ? null
                    : string.Join(" ", results.Select((r, i) => r.IsSuccess ? null : $"{i + 1}: {r.ErrorDescription ?? r.ErrorMessage}").Where(s => s != null))
            };
        }

        /// <summary>
        /// Only the root is in the types namespace, under the prefix typ, and the children stay
        /// unqualified. XElement skips null content, so criteria that were not given are omitted,
        /// while filtrAktualniRizeni is always sent.
        /// </summary>
        private static XElement BuildRequest(IsirFindRequest request)
        {
            return new XElement(TypesNamespace + "getIsirWsCuzkDataRequest",
                new XAttribute(XNamespace.Xmlns + "typ", TypesNamespace),
                Optional("ic", request.Ico?.Trim()),
                Optional("rc", IsirFindRequestValidator.NormalizeRc(request.Rc)),
                Optional("druhVec", request.DruhVec?.Trim().ToUpperInvariant()),
                request.IsBcVecSpecified ? new XElement("bcVec", request.BcVec) : null,
                request.IsRocnikSpecified ? new XElement("rocnik", request.Rocnik) : null,
                Optional("nazevOsoby", request.Name?.Trim()),
                Optional("jmeno", request.FirstName?.Trim()),
                request.IsDateOfBirthSpecified ? new XElement("datumNarozeni", request.DateOfBirth.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)) : null,
                new XElement("filtrAktualniRizeni", request.FindOnlyActual ? "T" : "F"));
        }

        private static XElement Optional(string name, string value)
        {
            // Returning null omits the element. Callers trim first, so whitespace-only values are
            // left out too.
            return string.IsNullOrEmpty(value) ? null : new XElement(name, value);
        }

        private static void ReadResponse(XElement body, IsirFindResponse response)
        {
            // A missing stav or body is reported with a null code, so IsErrorCodeSpecified stays
            // false.
            var stav = body?.Element("stav");
            if (stav == null)
            {
                SetError(response, null, "Odpověď rejstříku neobsahuje stav hledání.");
                return;
            }

            var errorCode = (string)stav.Element("kodChyby");
            if (!string.IsNullOrEmpty(errorCode))
            {
                SetError(response, errorCode, (string)stav.Element("popisChyby"));
                return;
            }

            // When pocetVysledku is absent, RecordsCount falls back to the number of data elements
            // read; three data elements give 3.
            response.Data = body.Elements("data").Select(ReadItem).ToList();
            response.IsRecordsCountSpecified = stav.Element("pocetVysledku") != null;
            response.RecordsCount = response.IsRecordsCountSpecified ? (int)stav.Element("pocetVysledku") : response.Data.Count;
            response.OutputRelevationResult = (string)stav.Element("relevanceVysledku");
            response.IsOutputRelevationResultSpecified = response.OutputRelevationResult != null;
            response.IsSynchronizationDateSpecified = stav.Element("casSynchronizace") != null;
            // casSynchronizace is parsed with the invariant culture, and text that does not parse
            // throws FormatException, which Find catches.
            response.SynchronizationDate = response.IsSynchronizationDateSpecified
                ? DateTime.Parse((string)stav.Element("casSynchronizace"), CultureInfo.InvariantCulture)
                : default;
            response.IsSuccess = true;
        }

        private static IsirFindResponseItem ReadItem(XElement data)
        {
            // Missing numeric elements become 0, and the date of birth is parsed only when
            // present. For dalsiDluznikVRizeni, "T" gives true and any other value gives false,
            // while a missing element leaves IsDalsiUcastnikRizeniSpecified false.
            var dateOfBirth = (string)data.Element("datumNarozeni");
            var dalsi = (string)data.Element("dalsiDluznikVRizeni");

            return new IsirFindResponseItem
            {
                Ico = (string)data.Element("ic"),
                Rc = (string)data.Element("rc"),
                CisloSenatu = (int?)data.Element("cisloSenatu") ?? 0,
                DruhVec = (string)data.Element("druhVec"),
                BcVec = (int?)data.Element("bcVec") ?? 0,
                Rocnik = (int?)data.Element("rocnik") ?? 0,
                OrganizationName = (string)data.Element("nazevOrganizace"),
                DateOfBirth = dateOfBirth == null ? default : DateTime.Parse(dateOfBirth, CultureInfo.InvariantCulture),
                IsDateOfBirthSpecified = dateOfBirth != null,
                TitleBefore = (string)data.Element("titulPred"),
                TitleAfter = (string)data.Element("titulZa"),
                FirstName = (string)data.Element("jmeno"),
                SureName = (string)data.Element("nazevOsoby"),
                AddressType = (string)data.Element("druhAdresy"),
                City = (string)data.Element("mesto"),
                Street = (string)data.Element("ulice"),
                StreetNumber = (string)data.Element("cisloPopisne"),
                Region = (string)data.Element("okres"),
                Country = (string)data.Element("zeme"),
                ZipCode = (string)data.Element("psc"),
                DruhStavuKonkursu = (string)data.Element("druhStavKonkursu"),
                Url = (string)data.Element("urlDetailRizeni"),
                IsDalsiUcastnikRizeni = dalsi == "T",
                IsDalsiUcastnikRizeniSpecified = dalsi != null
            };
        }

        private static void SetError(IsirFindResponse response, string code, string description)
        {
            // ErrorMessage is always the same generic text, and the detail goes into
            // ErrorDescription.
            response.ErrorCode = code;
            response.IsErrorCodeSpecified = code != null;
            response.ErrorMessage = ServiceErrorMessage;
            response.ErrorDescription = description;
        }

        /// <summary>
        /// Nejsilnější kritérium, které požadavek obsahuje.
        /// </summary>
        private static string InputRelevation(IsirFindRequest request)
        {
            // The first criterion present wins, in this order: IČO, RČ, a file mark (which needs
            // both BcVec and Rocnik), then date of birth. A request with both RČ and a date of
            // birth gives "RC", and one with none of these gives "JMENO_PRIJMENI".
            return !string.IsNullOrWhiteSpace(request.Ico) ? "IC"
                : !string.IsNullOrWhiteSpace(request.Rc) ? "RC"
                : request.IsBcVecSpecified && request.IsRocnikSpecified ? "SPISOVA_ZNACKA"
                : request.IsDateOfBirthSpecified ? "JMENO_DATUM_NAROZENI"
                : "JMENO_PRIJMENI";
        }

        /// <summary>
        /// Jak dobře položka odpovídá požadavku: shoda v identifikátoru váží nejvíc, pak jméno a
        /// datum narození, nakonec adresa.
        /// </summary>
        private static int Score(IsirFindRequest request, IsirFindResponseItem item)
        {
            // An IČO, RČ or file-mark match adds 8 each, name, first name or date of birth adds 2
            // each, and city, street or street number adds 1 each, for a maximum of 33. For
            // example, a matching IČO plus city gives 9. A name that matches either surname or
            // organisation counts once.
            var score = 0;
            score += Same(request.Ico, item.Ico) ? 8 : 0;
            // Only the requested RČ is normalised, and the found RČ is compared as the service
            // returned it.
            score += Same(IsirFindRequestValidator.NormalizeRc(request.Rc), item.Rc) ? 8 : 0;
            score += request.IsBcVecSpecified && request.IsRocnikSpecified && request.BcVec == item.BcVec && request.Rocnik == item.Rocnik ? 8 : 0;
            score += Same(request.Name, item.SureName) || Same(request.Name, item.OrganizationName) ? 2 : 0;
            score += Same(request.FirstName, item.FirstName) ? 2 : 0;
            score += request.IsDateOfBirthSpecified && item.IsDateOfBirthSpecified && request.DateOfBirth.Date == item.DateOfBirth.Date ? 2 : 0;
            score += Same(request.City, item.City) ? 1 : 0;
            score += Same(request.Street, item.Street) ? 1 : 0;
            score += Same(request.StreetNumber, item.StreetNumber) ? 1 : 0;
            return score;
        }

        private static bool Same(string requested, string found)
        {
            // A blank requested value never matches, so criteria that were not given add nothing.
            // Both sides are trimmed and compared ordinally ignoring case, and a null found value
            // never matches.
            return !string.IsNullOrWhiteSpace(requested) && string.Equals(requested.Trim(), found?.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
