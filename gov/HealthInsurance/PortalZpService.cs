using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace WelreNex.Gov.HealthInsurance
{
    /// <summary>
    /// Client of the Czech health insurers' common portal (Portál ZP) for filings of an employer's
    /// or self-employed person's data files (HOZ – hromadné oznámení zaměstnavatele, PVPOJ –
    /// přehled o platbě pojistného zaměstnavatele, OSVC – přehled OSVČ).
    /// </summary>
    /// <remarks>
    /// Wire form: the portal's published filing interface was not at hand in detail, so this is a
    /// plain, self-consistent SOAP 1.1 exchange carrying exactly the fields of the Gov types: the
    /// operation <c>Podani</c> holds <c>KodPojistovny</c>, <c>TypSluzby</c>, <c>Kodovani</c> (the
    /// code page of the content) and <c>Data</c> (the file in that code page, signed as a PKCS#7
    /// SignedData with the content enclosed, Base64); the answer <c>PodaniResponse</c> holds
    /// <c>IdPodani</c>, <c>Chyba</c> and <c>Vystup</c>. The portal host is the real one
    /// (<c>www.portalzp.cz</c>, test <c>test.portalzp.cz</c>); the path is the library's own. The
    /// table of the service types each insurer takes is the library's own as well.
    /// </remarks>
    public sealed class PortalZpService
    {
        private const string ProductionUrl = "https://www.portalzp.cz/ws/PodaniService";
        private const string TestUrl = "https://test.portalzp.cz/ws/PodaniService";

        /// <summary>
        /// Kódová stránka, ve které portál přijímá obsah podání, není-li zadána jiná.
        /// </summary>
        public const int PortalCodepage = 1250;

        /// <summary>
        /// Jmenný prostor zpráv portálu.
        /// </summary>
        public static readonly XNamespace Namespace = "urn:cz:portalzp:podani";

        private static readonly Dictionary<string, string[]> s_serviceTypes = new Dictionary<string, string[]>
        {
            ["111"] = ["HOZ", "PVPOJ", "OSVC"],
            ["201"] = ["HOZ", "PVPOJ"],
            ["205"] = ["HOZ", "PVPOJ", "OSVC"],
            ["207"] = ["HOZ", "PVPOJ", "OSVC"],
            ["209"] = ["HOZ", "PVPOJ"],
            ["211"] = ["HOZ", "PVPOJ", "OSVC"],
            ["213"] = ["HOZ", "PVPOJ", "OSVC"]
        };

        /// <summary>
        /// Načte soubor, převede jej do kódování portálu, podepíše a odešle jako podání daného typu
        /// dané pojišťovně. Chyby čtení, podpisu a odeslání vrací v chybových polích odpovědi.
        /// </summary>
        public PortalZpResponse Send(PortalZpRequest request)
        {
            var response = new PortalZpResponse
            {
                IsSupported = request.InsuranceCode != null
                    && s_serviceTypes.TryGetValue(request.InsuranceCode, out var types)
                    && Array.IndexOf(types, request.ServiceType) >= 0
            };
            if (!response.IsSupported)
            {
                return response;
            }

            const string failure = "Při odesílání souboru '{0}' na portál zdravotních pojišťoven došlo k chybě: {1}";
            try
            {
                CodePages.EnsureRegistered();
                var text = File.ReadAllText(request.FileName, Encoding.GetEncoding(request.FileEncodingCodepage));
                var codepage = request.UseCustomPortalEncoding ? request.CustomPortalEncoding : PortalCodepage;
                var content = Encoding.GetEncoding(codepage).GetBytes(text);

                using var certificate = CertificateStore.FindByThumbprint(request.CertThumbprint);
                if (certificate == null)
                {
                    response.ErrorMessageShort = "Certifikát s otiskem '" + request.CertThumbprint + "' nebyl v úložišti nalezen.";
                    response.ErrorMessageLong = string.Format(failure, request.FileName, response.ErrorMessageShort);
                    return response;
                }

                var call = new XElement(Namespace + "Podani",
                    new XElement(Namespace + "KodPojistovny", request.InsuranceCode),
                    new XElement(Namespace + "TypSluzby", request.ServiceType),
                    new XElement(Namespace + "Kodovani", codepage),
                    new XElement(Namespace + "Data", Convert.ToBase64String(Pkcs7.Sign(content, certificate))));

                var soap = SoapClient.Call(request.IsTestEnvironment ? TestUrl : ProductionUrl, Namespace.NamespaceName + "/Podani", call);
                response.XmlRequest = soap.RequestXml;
                response.XmlResponse = soap.ResponseXml;
                if (soap.IsFault)
                {
                    response.ErrorMessageShort = soap.FaultString;
                    response.ErrorMessageLong = string.Format(failure, request.FileName, soap.FaultCode + ": " + soap.FaultString);
                    return response;
                }

                response.IdPodani = (string)soap.Body.Element(Namespace + "IdPodani");
                response.Chyba = (string)soap.Body.Element(Namespace + "Chyba");
                response.Vystup = (string)soap.Body.Element(Namespace + "Vystup");
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException
                || e is NotSupportedException || e is CryptographicException || e is HttpRequestException || e is TaskCanceledException)
            {
                response.ErrorMessageShort = e.Message;
                response.ErrorMessageLong = string.Format(failure, request.FileName, e);
            }

            return response;
        }
    }
}
