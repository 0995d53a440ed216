/*
 * COM entry point for VIES VAT number checks. Each method creates a new ViesService, converts the
 * COM requests through the Vies extension methods, calls the library, and converts the result
 * back.
 */
namespace WelreNex.Government.ComServer.Vies
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using WelreNex.Gov.Vies;

    [Guid("169DCA04-2C66-4F83-A683-885FEDAC480D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.ViesService")]
    public class DuelViesService : IDuelViesService
    {
        public IDuelViesServiceResponse CheckVatNumber(IDuelViesServiceRequest request)
        {
            var serviceRequest = request.ToServiceRequest();
            var service = new ViesService();
            var response = service.CheckVatNumber(serviceRequest, true);

            return response.ToComResponse();
        }

        public IDuelViesServiceMultipleResponse CheckVatNumbers(IDuelViesServiceRequestCollection requests)
        {
            var viesRequests = new List<ViesServiceRequest>();
            // Count is read on every pass. With the collection shown, Get never yields null inside
            // 0 to Count-1, and a null item would throw in ToServiceRequest.
            for (int i = 0; i < requests.Count; i++)
            {
                viesRequests.Add(requests.Get(i).ToServiceRequest());
            }

            var service = new ViesService();
            var response = service.CheckVatNumbers(viesRequests);

            return response.ToComMultipleResponse();
        }
    }
}
