/*
 * Maps between the COM-visible VIES types and the WelreNex.Gov.Vies library types by copying field
 * by field. A COM request becomes a library request, and a library single or batch response
 * becomes new Duel response objects. Batch results go item by item through the single-response
 * mapping and keep their order. Each call builds new objects and shares nothing.
 */
namespace WelreNex.Government.ComServer.Vies
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using WelreNex.Gov.Vies;

    [ComVisible(false)]
    internal static class ComViesExtensions
    {
        /// <summary>
        /// Only CountryCode, VatNumber and RequestId are copied; a null request throws when its
        /// first property is read.
        /// </summary>
        public static ViesServiceRequest ToServiceRequest(this IDuelViesServiceRequest request)
        {
            return new ViesServiceRequest
            {
                CountryCode = request.CountryCode,
                VatNumber = request.VatNumber,
                RequestId = request.RequestId
            };
        }

        public static IDuelViesServiceResponse ToComResponse(this ViesServiceResponse response)
        {
            return new DuelViesServiceResponse
            {
                IsSuccess = response.IsSuccess,
                IsValid = response.IsValid,
                Address = response.Address,
                Name = response.Name,
                CountryCode = response.CountryCode,
                VatNumber = response.VatNumber,
                RequestDate = response.RequestDate,
                ErrorMessage = response.ErrorMessage,
                ErrorDescription = response.ErrorDescription,
                ErrorCode = response.ErrorCode,
                RequestId = response.RequestId
            };
        }

        public static IDuelViesServiceMultipleResponse ToComMultipleResponse(this ViesServiceMultipleResponse response)
        {
            // This initializer replaces the empty ViesData collection that the response
            // constructor creates with the converted one.
            return new DuelViesServiceMultipleResponse
            {
                IsSuccess = response.IsSuccess,
                IsAllRequestSuccess = response.IsAllRequestSuccess,
                ErrorMessage = response.ErrorMessage,
                ErrorDescription = response.ErrorDescription,
                RequestCount = response.RequestCount,
                ViesData = ToDuelViesServiceResponseCollection(response.ViesData)
            };
        }

        private static DuelViesServiceResponseCollection ToDuelViesServiceResponseCollection(this IEnumerable<ViesServiceResponse> responses)
        {
            // Enumerates the library results once, and a null sequence throws in the List
            // constructor. ToComResponse never returns null, so the collection's Add keeps every
            // item.
            var responsesList = new List<ViesServiceResponse>(responses);
            var result = new DuelViesServiceResponseCollection();
            responsesList.ForEach(response => { result.Add(response.ToComResponse()); });
            return result;
        }
    }
}
