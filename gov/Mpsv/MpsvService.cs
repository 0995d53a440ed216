using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace WelreNex.Gov.Mpsv
{
    /// <summary>
    /// Client of the labour ministry's (MPSV) web services for employers: the employee-income
    /// report (<c>PostIncome</c> files it, <c>Dummy</c> only checks it) and the reports on employing
    /// foreigners (<c>Dummy</c> only checks; <c>Information</c>, <c>CommunicationBegin</c> and
    /// <c>CommunicationEnd</c> file the document).
    /// </summary>
    /// <remarks>
    /// Wire form: the published description of these services (WSDL, element names) was not at
    /// hand, so this is a plain, self-consistent SOAP 1.1 exchange carrying exactly the fields of
    /// the Gov types. The operation element is named after the operation (<c>PostIncome</c>,
    /// <c>Dummy</c>, <c>Information</c>, ...) in the service's namespace and holds <c>Ico</c>,
    /// <c>Email</c> and <c>SignedDocument</c> (the employer's XML document in UTF-8, signed as a
    /// PKCS#7 SignedData with the content enclosed, Base64). The answer <c>{operation}Response</c>
    /// holds <c>Status</c> and, for employee income, <c>Id</c> and <c>DataErrors</c>; for foreigners
    /// <c>ErrorCode</c> and <c>ErrorMessage</c>. The service addresses below are the ministry's hosts
    /// (<c>ws.mpsv.cz</c>, test <c>wstest.mpsv.cz</c>) with the library's own paths.
    /// </remarks>
    public sealed class MpsvService
    {
        private const string IncomeProductionUrl = "https://ws.mpsv.cz/PrijmyZamestnancu/PrijmyZamestnancuService.svc";
        private const string IncomeTestUrl = "https://wstest.mpsv.cz/PrijmyZamestnancu/PrijmyZamestnancuService.svc";
        private const string ForeignersProductionUrl = "https://ws.mpsv.cz/ZamestnavaniCizincu/ZamestnavaniCizincuService.svc";
        private const string ForeignersTestUrl = "https://wstest.mpsv.cz/ZamestnavaniCizincu/ZamestnavaniCizincuService.svc";

        /// <summary>
        /// Jmenný prostor služby příjmů zaměstnanců.
        /// </summary>
        public static readonly XNamespace IncomeNamespace = "urn:cz:mpsv:ws:prijmy-zamestnancu";

        /// <summary>
        /// Jmenný prostor služby zaměstnávání cizinců.
        /// </summary>
        public static readonly XNamespace ForeignersNamespace = "urn:cz:mpsv:ws:zamestnavani-cizincu";

        private readonly bool m_isTestEnvironment;

        /// <summary>
        /// Vytvoří klienta pro testovací, nebo ostré prostředí.
        /// </summary>
        /// <param name="isTestEnvironment">true pro testovací prostředí</param>
        public MpsvService(bool isTestEnvironment)
        {
            m_isTestEnvironment = isTestEnvironment;
        }

        /// <summary>
        /// Zkontroluje hlášení příjmů zaměstnanců, nic nepodá.
        /// </summary>
        public MpsvEmployeeIncomeServiceResponse EmployeeIncomeDummy(MpsvEmployeeIncomeServiceRequest request)
        {
            return Income("Dummy", request);
        }

        /// <summary>
        /// Podá hlášení příjmů zaměstnanců a vrátí jeho identifikátor.
        /// </summary>
        public MpsvEmployeeIncomeServiceResponse EmployeeIncomePostIncome(MpsvEmployeeIncomeServiceRequest request)
        {
            return Income("PostIncome", request);
        }

        /// <summary>
        /// Zkontroluje dokument o zaměstnávání cizinců, nic nepodá.
        /// </summary>
        public MpsvForeignersServiceResponse ForeignersDummy(MpsvForeignersServiceRequest request)
        {
            return Foreigners("Dummy", request);
        }

        /// <summary>
        /// Podá informaci o zaměstnávání cizinců.
        /// </summary>
        public MpsvForeignersServiceResponse ForeignersInformation(MpsvForeignersServiceRequest request)
        {
            return Foreigners("Information", request);
        }

        /// <summary>
        /// Podá oznámení o zahájení zaměstnání cizince.
        /// </summary>
        public MpsvForeignersServiceResponse ForeignersCommunicationBegin(MpsvForeignersServiceRequest request)
        {
            return Foreigners("CommunicationBegin", request);
        }

        /// <summary>
        /// Podá oznámení o ukončení zaměstnání cizince.
        /// </summary>
        public MpsvForeignersServiceResponse ForeignersCommunicationEnd(MpsvForeignersServiceRequest request)
        {
            return Foreigners("CommunicationEnd", request);
        }

        private MpsvEmployeeIncomeServiceResponse Income(string operation, MpsvEmployeeIncomeServiceRequest request)
        {
            var response = new MpsvEmployeeIncomeServiceResponse();
            var url = m_isTestEnvironment ? IncomeTestUrl : IncomeProductionUrl;
            var body = Call(url, IncomeNamespace, operation, request, response);
            if (body != null)
            {
                response.Id = (string)body.Element(IncomeNamespace + "Id");
                response.DataErrors = (string)body.Element(IncomeNamespace + "DataErrors");
            }

            return response;
        }

        private MpsvForeignersServiceResponse Foreigners(string operation, MpsvForeignersServiceRequest request)
        {
            var response = new MpsvForeignersServiceResponse();
            var url = m_isTestEnvironment ? ForeignersTestUrl : ForeignersProductionUrl;
            var body = Call(url, ForeignersNamespace, operation, request, response);
            if (body != null)
            {
                response.ErrorCode = (string)body.Element(ForeignersNamespace + "ErrorCode");
                response.ErrorMessage = (string)body.Element(ForeignersNamespace + "ErrorMessage");
            }

            return response;
        }

        /// <summary>
        /// Podepíše dokument, zavolá operaci a vrátí element odpovědi s vyplněným Status; při chybě
        /// podpisu, spojení nebo SOAP Fault vyplní chybová pole odpovědi a vrátí null.
        /// </summary>
        private static XElement Call(string url, XNamespace ns, string operation, MpsvServiceRequest request, MpsvServiceResponse response)
        {
            const string failure = "Při volání služby MPSV ({0}) došlo k chybě: {1}";
            try
            {
                using var certificate = CertificateStore.FindByThumbprint(request.SignCertificateThumbprint);
                if (certificate == null)
                {
                    response.ErrorMessageShort = "Certifikát s otiskem '" + request.SignCertificateThumbprint + "' nebyl v úložišti nalezen.";
                    response.ErrorMessageLong = string.Format(failure, operation, response.ErrorMessageShort);
                    return null;
                }

                var signed = Pkcs7.Sign(Encoding.UTF8.GetBytes(request.XmlDocument ?? string.Empty), certificate);
                var call = new XElement(ns + operation,
                    new XElement(ns + "Ico", request.Ico),
                    new XElement(ns + "Email", request.Email),
                    new XElement(ns + "SignedDocument", Convert.ToBase64String(signed)));

                var soap = SoapClient.Call(url, ns.NamespaceName + "/" + operation, call);
                if (soap.IsFault)
                {
                    response.ErrorMessageShort = soap.FaultString;
                    response.ErrorMessageLong = string.Format(failure, operation, soap.FaultCode + ": " + soap.FaultString);
                    return null;
                }

                response.Status = (string)soap.Body.Element(ns + "Status");
                return soap.Body;
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is CryptographicException)
            {
                response.ErrorMessageShort = e.Message;
                response.ErrorMessageLong = string.Format(failure, operation, e);
                return null;
            }
        }
    }
}
