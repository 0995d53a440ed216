using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace WelreNex.Gov.Vies
{
    /// <summary>
    /// Client of the EU VIES service <c>checkVatService</c> (SOAP 1.1, operation <c>checkVat</c> in
    /// namespace <c>urn:ec.europa.eu:taxud:vies:services:checkVat:types</c>): it sends
    /// <c>countryCode</c> and <c>vatNumber</c> and reads <c>countryCode</c>, <c>vatNumber</c>,
    /// <c>requestDate</c>, <c>valid</c>, <c>name</c> and <c>address</c> from
    /// <c>checkVatResponse</c>. A VIES fault carries its code in <c>faultstring</c>
    /// (<c>INVALID_INPUT</c>, <c>MS_UNAVAILABLE</c>, ...); it and an unreachable server come back in
    /// the response's error fields, never as an exception. VIES has one (production) address.
    /// </summary>
    public sealed class ViesService
    {
        /// <summary>
        /// Adresa služby VIES.
        /// </summary>
        public const string Url = "https://ec.europa.eu/taxation_customs/vies/services/checkVatService";

        private static readonly XNamespace s_ns = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";

        /// <summary>
        /// Kódy členských států, jak je používá VIES (Řecko <c>EL</c>, Severní Irsko <c>XI</c>).
        /// </summary>
        private static readonly HashSet<string> s_memberStates =
        [
            "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "EL", "ES", "FI", "FR", "HR", "HU", "IE",
            "IT", "LT", "LU", "LV", "MT", "NL", "PL", "PT", "RO", "SE", "SI", "SK", "XI"
        ];

        private static readonly Dictionary<string, string> s_faultTexts = new Dictionary<string, string>
        {
            ["INVALID_INPUT"] = "Neplatný vstup: kód země nebo DIČ nemá správný tvar.",
            ["INVALID_REQUESTER_INFO"] = "Neplatné údaje o žadateli.",
            ["SERVICE_UNAVAILABLE"] = "Služba VIES je nedostupná, opakujte dotaz později.",
            ["MS_UNAVAILABLE"] = "Služba členského státu je nedostupná, opakujte dotaz později.",
            ["TIMEOUT"] = "Služba členského státu neodpověděla včas, opakujte dotaz později.",
            ["VAT_BLOCKED"] = "Dotazy na toto DIČ jsou zablokovány.",
            ["IP_BLOCKED"] = "Dotazy z této adresy IP jsou zablokovány.",
            ["GLOBAL_MAX_CONCURRENT_REQ"] = "Překročen nejvyšší počet souběžných dotazů do VIES, opakujte dotaz později.",
            ["GLOBAL_MAX_CONCURRENT_REQ_TIME"] = "Překročen nejvyšší počet souběžných dotazů do VIES, opakujte dotaz později.",
            ["MS_MAX_CONCURRENT_REQ"] = "Překročen nejvyšší počet souběžných dotazů do členského státu, opakujte dotaz později.",
            ["MS_MAX_CONCURRENT_REQ_TIME"] = "Překročen nejvyšší počet souběžných dotazů do členského státu, opakujte dotaz později."
        };

        /// <summary>
        /// Ověří jedno DIČ ve VIES.
        /// </summary>
        /// <param name="request">Dotaz</param>
        /// <param name="useVatNumberPrefix">
        /// <c>true</c>: <c>VatNumber</c>, které začíná kódem členského státu (např. <c>DE123456789</c>),
        /// se rozdělí – ten kód se pošle jako kód země místo <c>CountryCode</c> a zbytek jako číslo;
        /// DIČ bez takového kódu se pošle s <c>CountryCode</c>. <c>false</c>: <c>CountryCode</c> a
        /// <c>VatNumber</c> se pošlou tak, jak jsou.
        /// </param>
        /// <returns>Odpověď; chyba VIES nebo nedostupná služba je v chybových polích</returns>
        public ViesServiceResponse CheckVatNumber(ViesServiceRequest request, bool useVatNumberPrefix)
        {
            return Check(request, useVatNumberPrefix, out _);
        }

        /// <summary>
        /// Ověří dávku DIČ, každé samostatným dotazem <c>checkVat</c> a se stejným pravidlem pro
        /// kód země v DIČ jako <see cref="CheckVatNumber"/> z COM (<c>useVatNumberPrefix</c> =
        /// <c>true</c>).
        /// </summary>
        /// <param name="requests">Dotazy</param>
        /// <returns>Odpovědi ve stejném pořadí jako dotazy</returns>
        public ViesServiceMultipleResponse CheckVatNumbers(List<ViesServiceRequest> requests)
        {
            var result = new ViesServiceMultipleResponse { RequestCount = requests.Count };
            var anyAnswered = false;

            foreach (var request in requests)
            {
                result.ViesData.Add(Check(request, true, out var answered));
                anyAnswered |= answered;
            }

            result.IsSuccess = requests.Count == 0 || anyAnswered;
            result.IsAllRequestSuccess = result.ViesData.All(item => item.IsSuccess);
            if (!result.IsSuccess)
            {
                result.ErrorMessage = "Služba VIES neodpověděla na žádný dotaz dávky.";
                result.ErrorDescription = result.ViesData[0].ErrorDescription;
            }

            return result;
        }

        private static ViesServiceResponse Check(ViesServiceRequest request, bool useVatNumberPrefix, out bool answered)
        {
            var countryCode = request.CountryCode?.Trim().ToUpperInvariant();
            var vatNumber = request.VatNumber?.Trim();
            if (useVatNumberPrefix && vatNumber?.Length > 2 && s_memberStates.Contains(vatNumber.Substring(0, 2).ToUpperInvariant()))
            {
                countryCode = vatNumber.Substring(0, 2).ToUpperInvariant();
                vatNumber = vatNumber.Substring(2);
            }

            var response = new ViesServiceResponse { CountryCode = countryCode, VatNumber = vatNumber, RequestId = request.RequestId };
            answered = false;
            try
            {
                var soap = SoapClient.Call(Url, "", new XElement(s_ns + "checkVat",
                    new XElement(s_ns + "countryCode", countryCode),
                    new XElement(s_ns + "vatNumber", vatNumber)));
                answered = true;

                if (soap.IsFault)
                {
                    response.ErrorCode = soap.FaultString;
                    response.ErrorMessage = "Služba VIES vrátila chybu " + soap.FaultString + ".";
                    response.ErrorDescription = s_faultTexts.TryGetValue(soap.FaultString ?? "", out var text) ? text : soap.FaultString;
                    return response;
                }

                var body = soap.Body;
                if (body?.Name != s_ns + "checkVatResponse")
                {
                    throw new FormatException("Odpověď neobsahuje element checkVatResponse.");
                }

                response.CountryCode = (string)body.Element(s_ns + "countryCode") ?? countryCode;
                response.VatNumber = (string)body.Element(s_ns + "vatNumber") ?? vatNumber;
                response.RequestDate = XmlConvert.ToDateTimeOffset((string)body.Element(s_ns + "requestDate")).DateTime;
                response.IsValid = XmlConvert.ToBoolean((string)body.Element(s_ns + "valid"));
                response.Name = (string)body.Element(s_ns + "name");
                response.Address = (string)body.Element(s_ns + "address");
                response.IsSuccess = true;
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is FormatException || ex is ArgumentNullException)
            {
                response.ErrorMessage = answered ? "Odpověď služby VIES nelze přečíst." : "Službu VIES se nepodařilo kontaktovat.";
                response.ErrorDescription = ex.Message;
            }

            return response;
        }
    }
}
