/*
 * Converts between the COM-facing request and response types and the library's portal types, so
 * calls from COM clients can reach the portal and results can come back to them.
 */
#region

using System.Runtime.InteropServices;
using WelreNex.Gov.HealthInsurance;

#endregion

namespace WelreNex.Government.ComServer.HealthInsurance
{
    /// <summary>
    /// Keeps this helper class hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    internal static class HealthInsuranceExtensions
    {
        /// <summary>
        /// Copies the eight request properties one to one without validating them, and throws
        /// NullReferenceException if the request is null.
        /// </summary>
        public static PortalZpRequest ToPortalZpRequest(this IDuelHealthInsurancePortalZpRequest request)
        {
            var converted = new PortalZpRequest
            {
                FileName = request.FileName,
                FileEncodingCodepage = request.FileEncodingCodepage,
                CertThumbprint = request.CertThumbprint,
                InsuranceCode = request.InsuranceCode,
                ServiceType = request.ServiceType,
                IsTestEnvironment = request.IsTestEnvironment,
                UseCustomPortalEncoding = request.UseCustomPortalEncoding,
                CustomPortalEncoding = request.CustomPortalEncoding
            };
            return converted;
        }

        /// <summary>
        /// Copies each result field, including IdPodani, Chyba and Vystup, into a new
        /// DuelHealthInsurancePortalZpResponse, which COM clients see only through its interface.
        /// </summary>
        public static IDuelHealthInsurancePortalZpResponse ToPortalZpResponse(this PortalZpResponse response)
        {
            var converted = new DuelHealthInsurancePortalZpResponse
            {
                IsSupported = response.IsSupported,
                IdPodani = response.IdPodani,
                Chyba = response.Chyba,
                Vystup = response.Vystup,
                XmlResponse = response.XmlResponse,
                XmlRequest = response.XmlRequest,
                ErrorMessageShort = response.ErrorMessageShort,
                ErrorMessageLong = response.ErrorMessageLong
            };
            return converted;
        }
    }
}
