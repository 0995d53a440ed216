/*
 * Sends a request to a health-insurance portal through PortalZpService, converting the COM request
 * and the library response with HealthInsuranceExtensions. Every step, including both conversions,
 * runs inside one try block, so no exception escapes to the COM caller. Any failure instead
 * becomes a response that carries only error messages.
 */
using System;
using System.Runtime.InteropServices;
using WelreNex.Gov.HealthInsurance;

namespace WelreNex.Government.ComServer.HealthInsurance
{
    [Guid("4f2adb29-7f20-4874-92de-237dab0e2e71")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.HealthInsurancePortalZpService")]
    public sealed class DuelHealthInsurancePortalZpService : IDuelHealthInsurancePortalZpService
    {
        public IDuelHealthInsurancePortalZpResponse Send(IDuelHealthInsurancePortalZpRequest request)
        {
            try
            {
                var healthInsuranceRequest = HealthInsuranceExtensions.ToPortalZpRequest(request);
                var healthInsuranceService = new PortalZpService();
                var healthInsuranceResponse = healthInsuranceService.Send(healthInsuranceRequest);

                var response = HealthInsuranceExtensions.ToPortalZpResponse(healthInsuranceResponse);

                return response;
            }
            catch (Exception e)
            {
                // The long message puts e.ToString() after a fixed Czech sentence, so it includes
                // the exception type, stack trace and inner exceptions. The short message is just
                // e.Message.
                var errorMessageLong = "Při odesílání dat na zdravotní pojišťovnu došlo k následující chybě: {0}";

                var response = new DuelHealthInsurancePortalZpResponse()
                {
                    ErrorMessageLong = string.Format(errorMessageLong, e.ToString()),
                    ErrorMessageShort = e.Message
                };

                return response;
            }
        }
    }
}
