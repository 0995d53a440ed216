/*
 * Adapts COM calls to the library's MpsvService. Each method builds a new service and copies the
 * request's XmlDocument, Email, Ico and SignCertificateThumbprint into a library request. It then
 * calls one service operation and copies the answer into a COM response object. The two
 * employee-income methods return DuelMpsvEmployeeIncomeServiceResponse and the four foreigners
 * methods return DuelMpsvForeignersServiceResponse. The class keeps no state between calls, so its
 * methods can be called in any order as far as this class is concerned.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Mpsv
{
    [Guid("d65002f9-592f-4a5b-905b-785110b3144b")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.MpsvService")]
    public sealed class DuelMpsvService : IDuelMpsvService
    {
        /// <summary>
        /// Unlike the other five methods, this one builds MpsvService with the constant true where
        /// the others pass request.IsTestEnvironment, so the request's flag is not read here.
        /// </summary>
        public IDuelMpsvEmployeeIncomeServiceResponse EmployeeIncomeDummy(IDuelMpsvEmployeeIncomeServiceRequest request)
        {
            var svc = new Gov.Mpsv.MpsvService(true);
            var svcRequest = new Gov.Mpsv.MpsvEmployeeIncomeServiceRequest
            {
                XmlDocument = request.XmlDocument,
                Email = request.Email,
                Ico = request.Ico,
                SignCertificateThumbprint = request.SignCertificateThumbprint,
            };
            var svcResponse = svc.EmployeeIncomeDummy(svcRequest);
            // The library's DataErrors lands in DataError, and the other four properties keep
            // their names.
            var comResponse = new DuelMpsvEmployeeIncomeServiceResponse
            {
                Status = svcResponse.Status,
                Id = svcResponse.Id,
                DataError = svcResponse.DataErrors,
                ErrorMessageShort = svcResponse.ErrorMessageShort,
                ErrorMessageLong = svcResponse.ErrorMessageLong,
            };

            // The object is returned through its interface type, and with ClassInterfaceType.None
            // COM clients see only the interface members.
            return comResponse;
        }

        public IDuelMpsvEmployeeIncomeServiceResponse EmployeeIncomePostIncome(IDuelMpsvEmployeeIncomeServiceRequest request)
        {
            // The environment flag goes to the service constructor. The library request built
            // below is not given it.
            var svc = new Gov.Mpsv.MpsvService(request.IsTestEnvironment);
            var svcRequest = new Gov.Mpsv.MpsvEmployeeIncomeServiceRequest
            {
                XmlDocument = request.XmlDocument,
                Email = request.Email,
                Ico = request.Ico,
                SignCertificateThumbprint = request.SignCertificateThumbprint,
            };
            // Sends the same four request fields as the dummy call; only the service operation and
            // the source of the environment flag differ.
            var svcResponse = svc.EmployeeIncomePostIncome(svcRequest);
            var comResponse = new DuelMpsvEmployeeIncomeServiceResponse
            {
                Status = svcResponse.Status,
                Id = svcResponse.Id,
                DataError = svcResponse.DataErrors,
                ErrorMessageShort = svcResponse.ErrorMessageShort,
                ErrorMessageLong = svcResponse.ErrorMessageLong,
            };

            return comResponse;
        }

        /// <summary>
        /// All four foreigners methods follow one pattern: the same four request fields go in, and
        /// on the way back ErrorMessage becomes DataError and ErrorCode becomes DataCode.
        /// </summary>
        public IDuelMpsvForeignersServiceResponse ForeignersDummy(IDuelMpsvForeignersServiceRequest request)
        {
            var svc = new Gov.Mpsv.MpsvService(request.IsTestEnvironment);
            var svcRequest = new Gov.Mpsv.MpsvForeignersServiceRequest
            {
                XmlDocument = request.XmlDocument,
                Email = request.Email,
                Ico = request.Ico,
                SignCertificateThumbprint = request.SignCertificateThumbprint,
            };
            var svcResponse = svc.ForeignersDummy(svcRequest);
            // Status and the two ErrorMessage texts keep their names. Only these five properties
            // are set on the COM response.
            var comResponse = new DuelMpsvForeignersServiceResponse
            {
                Status = svcResponse.Status,
                DataError = svcResponse.ErrorMessage,
                DataCode = svcResponse.ErrorCode,
                ErrorMessageShort = svcResponse.ErrorMessageShort,
                ErrorMessageLong = svcResponse.ErrorMessageLong,
            };

            return comResponse;
        }

        /// <summary>
        /// Same request and response mapping as ForeignersDummy, calling ForeignersInformation
        /// instead.
        /// </summary>
        public IDuelMpsvForeignersServiceResponse ForeignersInformation(IDuelMpsvForeignersServiceRequest request)
        {
            var svc = new Gov.Mpsv.MpsvService(request.IsTestEnvironment);
            var svcRequest = new Gov.Mpsv.MpsvForeignersServiceRequest
            {
                XmlDocument = request.XmlDocument,
                Email = request.Email,
                Ico = request.Ico,
                SignCertificateThumbprint = request.SignCertificateThumbprint,
            };
            var svcResponse = svc.ForeignersInformation(svcRequest);
            var comResponse = new DuelMpsvForeignersServiceResponse
            {
                Status = svcResponse.Status,
                DataError = svcResponse.ErrorMessage,
                DataCode = svcResponse.ErrorCode,
                ErrorMessageShort = svcResponse.ErrorMessageShort,
                ErrorMessageLong = svcResponse.ErrorMessageLong,
            };

            return comResponse;
        }

        /// <summary>
        /// Same request and response mapping as ForeignersDummy, calling
        /// ForeignersCommunicationBegin instead.
        /// </summary>
        public IDuelMpsvForeignersServiceResponse ForeignersCommunicationBegin(IDuelMpsvForeignersServiceRequest request)
        {
            var svc = new Gov.Mpsv.MpsvService(request.IsTestEnvironment);
            var svcRequest = new Gov.Mpsv.MpsvForeignersServiceRequest
            {
                XmlDocument = request.XmlDocument,
                Email = request.Email,
                Ico = request.Ico,
                SignCertificateThumbprint = request.SignCertificateThumbprint,
            };
            var svcResponse = svc.ForeignersCommunicationBegin(svcRequest);
            var comResponse = new DuelMpsvForeignersServiceResponse
            {
                Status = svcResponse.Status,
                DataError = svcResponse.ErrorMessage,
                DataCode = svcResponse.ErrorCode,
                ErrorMessageShort = svcResponse.ErrorMessageShort,
                ErrorMessageLong = svcResponse.ErrorMessageLong,
            };

            return comResponse;
        }

        /// <summary>
        /// Same request and response mapping as ForeignersDummy, calling ForeignersCommunicationEnd
        /// instead.
        /// </summary>
        public IDuelMpsvForeignersServiceResponse ForeignersCommunicationEnd(IDuelMpsvForeignersServiceRequest request)
        {
            var svc = new Gov.Mpsv.MpsvService(request.IsTestEnvironment);
            var svcRequest = new Gov.Mpsv.MpsvForeignersServiceRequest
            {
                XmlDocument = request.XmlDocument,
                Email = request.Email,
                Ico = request.Ico,
                SignCertificateThumbprint = request.SignCertificateThumbprint,
            };
            var svcResponse = svc.ForeignersCommunicationEnd(svcRequest);
            var comResponse = new DuelMpsvForeignersServiceResponse
            {
                Status = svcResponse.Status,
                DataError = svcResponse.ErrorMessage,
                DataCode = svcResponse.ErrorCode,
                ErrorMessageShort = svcResponse.ErrorMessageShort,
                ErrorMessageLong = svcResponse.ErrorMessageLong,
            };

            return comResponse;
        }
    }
}
