/*
 * Exposes the ISDS operations to COM clients: creating a message, searching data boxes, reading a
 * delivery receipt in plain or signed form, and checking login credentials. Each method follows
 * the same path. It validates the COM request with the ComIsdsExtensions validators and returns an
 * error response without contacting the service if any message was produced. Otherwise it converts
 * the request, calls a new IsdsService and converts the service response back into a COM object.
 * No state is kept between calls, because each call creates its own IsdsService.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelreNex.Gov.Isds;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Represents web service for Information System of Data Boxes (ISDS).
    /// Http client is implementation of communication with ISDS web service.
    /// </summary>
    [Guid("3A601C21-1D00-455C-8C53-0755D25EA9DF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsService")]
    public sealed class DuelIsdsService : IDuelIsdsService
    {
        /// <summary>
        /// Creates new ISDS Message.
        /// Message consists of header and body which may contain Attachments too.
        /// </summary>
        /// <param name="request">The Create Message request.</param>
        /// <returns>The Create Message response containing resulting status from communication with Isds service.</returns>
        public IDuelIsdsServiceCreateMessageResponse CreateMessage(IDuelIsdsServiceCreateMessageRequest request)
        {
            // Validation runs before anything else, so an invalid request never builds the text
            // body and never reaches the service.
            List<string> validationMessages = request.ValidateCreateMessageRequest();
            if (validationMessages.Count > 0)
            {
                // The error response sets only ErrorMessage and ErrorDescription, so its IsSuccess
                // is false. Each validation message is appended with a trailing newline: with two
                // messages A and B the description reads A, newline, B, newline. Appending to the
                // initially null ErrorDescription works because string concatenation treats null
                // as empty.
                var validationResponse = new DuelIsdsServiceCreateMessageResponse { ErrorMessage = "Požadavek na odeslání datové zprávy obsahuje chyby." };
                validationMessages.ForEach(i => validationResponse.ErrorDescription += i + Environment.NewLine);
                return validationResponse;
            }
            
            // The builder turns TextAttachment into a service attachment. The result goes to
            // ToCreateMessageRequest, which adds it after the file attachments or skips it when
            // null.
            var textBodyAttachmentBuilder = new IsdsTextBodyAttachmentBuilder(request.TextAttachment);
            IsdsServiceAttachment textBodyAttachment = textBodyAttachmentBuilder.Build();
            IsdsServiceCreateMessageRequest serviceRequest = request.ToCreateMessageRequest(textBodyAttachment);
            var service = new IsdsService();
            IsdsServiceCreateMessageResponse serviceResponse = service.CreateMessage(serviceRequest);
            IDuelIsdsServiceCreateMessageResponse response = serviceResponse.ToComCreateMessageResponse();
            // Clear is called only after the service has answered and its response has been
            // mapped, so whatever the builder produced stays in place for the whole request.
            textBodyAttachmentBuilder.Clear();
            
            return response;
        }

        /// <summary>
        /// Call Isds Search api (https://www.mojedatovaschranka.cz/sds/binding/basic/search.asmx?op=FindDataBox).
        /// </summary>
        /// <param name="request">The Isds server request.</param>
        /// <returns>The Isds server response.</returns>
        public IDuelIsdsServiceSearchResponse Search(IDuelIsdsServiceSearchRequest request)
        {
            // Follows the same validate-or-return pattern as CreateMessage, using the search
            // validator.
            List<string> validationMessages = request.ValidateSearchRequest();
            if (validationMessages.Count > 0)
            {
                var validationResponse = new DuelIsdsServiceSearchResponse { ErrorMessage = "Požadavek na hledání v datových schránkách obsahuje chyby." };
                validationMessages.ForEach(i => validationResponse.ErrorDescription += i + Environment.NewLine);
                return validationResponse;
            }
            
            IsdsServiceSearchRequest searchRequest = request.ToSearchRequest();
            var service = new IsdsService();
            IsdsServiceSearchResponse searchResponse = service.Search(searchRequest);
            // The conversion turns unparseable counts into -1 and fills SearchItems from the
            // service items.
            IDuelIsdsServiceSearchResponse response = searchResponse.ToComSearchResponse();
            
            return response;
        }

        /// <summary>
        /// Gets the delivery info.
        /// </summary>
        /// <param name="request">The request.</param>
        public IDuelIsdsServiceDeliveryInfoResponse DeliveryInfo(IDuelIsdsServiceDeliveryInfoRequest request)
        {
            var validationMessages = request.ValidateDeliveryInfoRequest();
            if (validationMessages.Count > 0)
            {
                var validationResponse = new DuelIsdsServiceDeliveryInfoResponse { ErrorMessage = "Požadavek na stažení duručenky datové zprávy obsahuje chyby." };
                validationMessages.ForEach(i => validationResponse.ErrorDescription += i + Environment.NewLine);
                return validationResponse;
            }

            var isdsRequest = request.ToDeliveryInfoRequest();
            var service = new IsdsService();
            IsdsServiceDeliveryInfoResponse isdsResponse = service.DeliveryInfo(isdsRequest);
            IDuelIsdsServiceDeliveryInfoResponse response = isdsResponse.ToComDeliveryInfoResponse();

            return response;
        }

        /// <summary>
        /// Uses the same request type, validator and request conversion as DeliveryInfo. Only the
        /// service call and the response type differ, and the result carries the signature instead
        /// of the receipt fields.
        /// </summary>
        public IDuelIsdsServiceSignedDeliveryInfoResponse SignedDeliveryInfo(IDuelIsdsServiceDeliveryInfoRequest request)
        {
            var validationMessages = request.ValidateDeliveryInfoRequest();
            if (validationMessages.Count > 0)
            {
                var validationResponse = new DuelIsdsServiceSignedDeliveryInfoResponse { ErrorMessage = "Požadavek na stažení podepsané doručenky datové zprávy obsahuje chyby." };
                validationMessages.ForEach(i => validationResponse.ErrorDescription += i + Environment.NewLine);
                return validationResponse;
            }

            var isdsRequest = request.ToDeliveryInfoRequest();
            var service = new IsdsService();
            IsdsServiceSignedDeliveryInfoResponse isdsResponse = service.SignedDeliveryInfo(isdsRequest);
            IDuelIsdsServiceSignedDeliveryInfoResponse response = isdsResponse.ToComSignedDeliveryInfoResponse();

            return response;
        }

        /// <summary>
        /// Gets the login check.
        /// </summary>
        /// <param name="request">The request.</param>
        public IDuelIsdsServiceCheckLoginResponse CheckLogin(IDuelIsdsServiceCheckLoginRequest request)
        {
            var validationMessages = request.ValidateCheckLoginRequest();
            if (validationMessages.Count > 0)
            {
                var validationResponse = new DuelIsdsServiceCheckLoginResponse { ErrorMessage = "Požadavek na kontrolu přihlašovacích údajů obsahuje chyby" };
                validationMessages.ForEach(i => validationResponse.ErrorDescription += i + Environment.NewLine);
                return validationResponse;
            }
            var isdsRequest = request.ToCheckLoginRequest();
            var service = new IsdsService();
            var isdsResponse = service.CheckLogin(isdsRequest);
            // Callers should read IsLoginOk for the login outcome, because IsSuccess only reflects
            // whether ErrorMessage is empty.
            IDuelIsdsServiceCheckLoginResponse response = isdsResponse.ToComCheckLoginResponse();

            return response;
        }
    }
}
