/*
 * COM entry point for the unreliable VAT payer lookup. Each call creates a fresh
 * UnreliablePayerService, converts the COM request into that library's request, calls it, and maps
 * the library response back into COM types. Status queries the given VAT numbers, List asks for
 * the whole list, and no state is kept between calls.
 */
namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using WelreNex.Gov.UnreliablePayer;

    [Guid("7EED8CFB-82C9-4075-B814-6068DB9D9DAE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.UnreliablePayerService")]
    public sealed class DuelUnreliablePayerService : IDuelUnreliablePayerService
    {
        public IDuelUnreliablePayerServiceResponse Status(IDuelUnreliablePayerServiceRequest request)
        {
            var service = new UnreliablePayerService();
            var serviceRequest = MapToServiceRequest(request);
            var serviceResponse = service.Status(serviceRequest);

            return MapToComResponse(serviceResponse);
        }

        public IDuelUnreliablePayerServiceResponse List()
        {
            var service = new UnreliablePayerService();
            var serviceResponse = service.UnreliablePayers();

            return MapToComResponse(serviceResponse);
        }

        private UnreliablePayerServiceRequest MapToServiceRequest(IDuelUnreliablePayerServiceRequest request)
        {
            // Copies items by index from 0 to Count-1; with the request class shown, Add has
            // already dropped null and empty strings. A null request throws when Count is read.
            var vatNumbers = new List<string>();
            for (int index = 0; index < request.Count; index++)
            {
                vatNumbers.Add(request.Get(index));
            }

            var result = new UnreliablePayerServiceRequest
            {
                VatNumbers = vatNumbers
            };
            return result;
        }

        private IDuelUnreliablePayerServiceResponse MapToComResponse(UnreliablePayerServiceResponse serviceResponse)
        {
            // A null VatPayersInfo on the library response makes the conversion throw, because it
            // copies the sequence into a List.
            var result = new DuelUnreliablePayerServiceResponse
            {
                AnswerGeneratedAt = serviceResponse.AnswerGeneratedAt,
                StatusCode = serviceResponse.StatusCode,
                StatusText = serviceResponse.StatusText,
                VatPayers = serviceResponse.VatPayersInfo.ToComVatPayerInfoCollection()
            };

            return result;
        }
    }
}
