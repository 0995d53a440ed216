/*
 * Entry point for COM searches. Each request is converted with ToFindRequest and run through a
 * newly created IsirService, and the answer is converted back with ToComResponse or
 * ToComMultipleResponse. Find handles one request, and MultipleFind sends a whole collection in a
 * single service call.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelreNex.Gov.Isir;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("02B6F3F9-A6D1-495E-98AE-8DD46BD1801F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirService")]
    public sealed class DuelIsirService : IDuelIsirService
    {
        public IDuelIsirServiceResponse Find(IDuelIsirServiceRequest request)
        {
            var svc = new IsirService();
            var svcRequest = request.ToFindRequest();
            var svcResponse = svc.Find(svcRequest);
            var comResponse = svcResponse.ToComResponse();

            return comResponse;
        }

        public IDuelIsirServiceMultipleResponse MultipleFind(
            IDuelIsirServiceRequestCollection requests)
        {
            // An empty collection returns IsSuccess and IsAllRequestSuccess as true, with
            // RequestCount 0 and an explanatory ErrorMessage. No IsirService is created in this
            // case.
            if (requests.Count == 0)
            {
                return new DuelIsirServiceMultipleResponse
                {
                    IsSuccess = true,
                    IsAllRequestSuccess = true,
                    RequestCount = requests.Count,
                    ErrorMessage = "Pro hledání v insolvenčním rejstříku nebyla zadána žádná vstupní data.",
                };
            }

            var findRequests = new List<IsirFindRequest>();

            // Conversion walks the collection by index, so the i-th COM request becomes the i-th
            // find request.
            for (var i = 0; i < requests.Count; i++)
            {
                findRequests.Add(requests.Get(i).ToFindRequest());
            }

            var svc = new IsirService();
            var response = svc.MultipleFind(findRequests);

            return response.ToComMultipleResponse();
        }
    }
}
