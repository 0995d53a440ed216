/*
 * Converts between the COM-visible request and response objects and the types of the
 * WelreNex.Gov.Isds service layer, and checks COM requests before they are sent. For each
 * operation a Validate method returns a list of messages, a To...Request method copies the COM
 * request into a service request, and a ToCom...Response method copies the service response into a
 * new COM object. DuelIsdsService calls them in that order: validate, convert the request, call
 * the service, then convert the response. Nullable times and count strings from the service become
 * plain values with flags or sentinel values, because the COM objects expose plain DateTime and
 * int properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using WelreNex.Gov.Isds;

namespace WelreNex.Government.ComServer.Isds
{
    [ComVisible(false)]
    internal static class ComIsdsExtensions
    {
        /// <summary>
        /// Builds the service request from a COM request that has already passed
        /// ValidateCreateMessageRequest. Sender and recipient fields, the annotation and the
        /// credentials are copied one to one, and the test-environment flag goes to the
        /// constructor.
        /// </summary>
        public static IsdsServiceCreateMessageRequest ToCreateMessageRequest(this IDuelIsdsServiceCreateMessageRequest request, IsdsServiceAttachment textBodyAttachment)
        {
            var serviceRequest = new IsdsServiceCreateMessageRequest(request.IsTestEnvironment)
                                     {
                                         Annotation = request.Annotation,
                                         RecipientId = request.RecipientId,
                                         RecipientRefNumber = request.RecipientRefNumber,
                                         RecipientIdent = request.RecipientIdent,
                                         SenderRefNumber = request.SenderRefNumber,
                                         SenderIdent = request.SenderIdent,
                                         UserPassword = request.UserPassword,
                                         UserName = request.UserName
                                     };
            // Attachments are read through Count and Get(i), the indexed access the COM collection
            // offers, so their order is kept. Only FileName and FileDescription are copied;
            // FileGuid and MimeType of the COM attachment are not read here.
            for (int i = 0; i < request.Attachments.Count; i++)
            {
                IDuelIsdsCreateMessageAttachment attachment = request.Attachments.Get(i);
                var serviceAttachment = new IsdsServiceAttachment
                                            {
                                                FileName = attachment.FileName,
                                                FileDescription = attachment.FileDescription
                                            };
                serviceRequest.AddAttachment(serviceAttachment);
            }
            // The text body, when one was built, is added after all file attachments. With two
            // files the service request holds three attachments, with the text body last; a null
            // adds nothing and leaves only the files.
            if (textBodyAttachment != null)
            {
                serviceRequest.AddAttachment(textBodyAttachment);
            }
            return serviceRequest;
        }

        /// <summary>
        /// Copies the message id, status and error fields into a new COM response. Its IsSuccess
        /// then needs both an empty ErrorMessage and a StatusCode starting with "0".
        /// </summary>
        public static IDuelIsdsServiceCreateMessageResponse ToComCreateMessageResponse(this IsdsServiceCreateMessageResponse response)
        {
            var comResponse = new DuelIsdsServiceCreateMessageResponse
                                  {
                                      MessageId = response.MessageId,
                                      StatusCode = response.StatusCode,
                                      StatusMessage = response.StatusMessage,
                                      ErrorMessage = response.ErrorMessage,
                                      ErrorDescription = response.ErrorDescription
                                  };
            return comResponse;
        }

        /// <summary>
        /// Collects every problem instead of stopping at the first, so one call can report several;
        /// an empty list means the request may be sent. Credentials count as missing when either
        /// the user name or the password is null or empty.
        /// </summary>
        public static List<string> ValidateCreateMessageRequest(this IDuelIsdsServiceCreateMessageRequest request)
        {
            var validationMessages = new List<string>();
            if (string.IsNullOrEmpty(request.UserName) || string.IsNullOrEmpty(request.UserPassword))
            {
                validationMessages.Add("Není zadáno jméno nebo heslo pro přístup k datové schárnce.");
            }
            if (string.IsNullOrEmpty(request.RecipientId))
            {
                validationMessages.Add("Není zadán příjemce datové zprávy.");
            }

            // Each attachment can add up to two messages. File.Exists returns false for a null or
            // empty name, so a missing FileName is reported as a file that does not exist. The
            // check reads the local file system at validation time.
            for (int i = 0; i < request.Attachments.Count; i++)
            {
                string fileName = request.Attachments.Get(i).FileName;
                if (!File.Exists(fileName))
                {
                    validationMessages.Add("Soubor '" + fileName + "' neexistuje.");
                }
                if (string.IsNullOrEmpty(request.Attachments.Get(i).FileDescription))
                {
                    validationMessages.Add("Pro soubor '" + fileName + "' není definován atribut 'FileDescription'.");
                }
            }
            return validationMessages;
        }

        /// <summary>
        /// Copies the search text, the credentials and the environment flag into the service
        /// request.
        /// </summary>
        public static IsdsServiceSearchRequest ToSearchRequest(this IDuelIsdsServiceSearchRequest request)
        {
            var isdsServiceSearchRequest = new IsdsServiceSearchRequest(request.IsTestEnvironment)
            {
                SearchText = request.SearchText,
                UserName = request.UserName,
                UserPassword = request.UserPassword
            };
            return isdsServiceSearchRequest;
        }

        /// <summary>
        /// TotalCount and CurrentCount arrive as strings and are parsed into ints. A null, empty or
        /// non-integer value becomes -1, so "25" gives 25 while "" or "n/a" gives -1; this lets COM
        /// callers tell a missing count from a real zero.
        /// </summary>
        public static IDuelIsdsServiceSearchResponse ToComSearchResponse(this IsdsServiceSearchResponse response)
        {
            int totalCount;
            if (!int.TryParse(response.TotalCount, out totalCount))
            {
                totalCount = -1;
            }
            int currentCount;
            if (!int.TryParse(response.CurrentCount, out currentCount))
            {
                currentCount = -1;
            }

            var comResponse = new DuelIsdsServiceSearchResponse
                                  {
                                      TotalCount = totalCount,
                                      CurrentCount = currentCount,
                                      StatusCode = response.StatusCode,
                                      StatusMessage = response.StatusMessage,
                                      ErrorMessage = response.ErrorMessage,
                                      ErrorDescription = response.ErrorDescription
                                  };
            // Items are appended after the header fields are set, into the SearchItems collection
            // that the DuelIsdsServiceSearchResponse constructor creates.
            FillSearchComResponseItems(response, comResponse);
            return comResponse;
        }

        /// <summary>
        /// Applies the same credential rule as the other validators and also requires a non-empty
        /// search phrase.
        /// </summary>
        public static List<string> ValidateSearchRequest(this IDuelIsdsServiceSearchRequest request)
        {
            var validationMessages = new List<string>();
            if (string.IsNullOrEmpty(request.UserName) || string.IsNullOrEmpty(request.UserPassword))
            {
                validationMessages.Add("Není zadáno jméno nebo heslo pro přístup k datové schárnce.");
            }
            if (string.IsNullOrEmpty(request.SearchText))
            {
                validationMessages.Add("Není zadána hledaná fráze.");
            }
            return validationMessages;
        }

        /// <summary>
        /// Used by both DeliveryInfo and SignedDeliveryInfo, which share this request type.
        /// </summary>
        public static IsdsServiceDeliveryInfoRequest ToDeliveryInfoRequest(this IDuelIsdsServiceDeliveryInfoRequest request)
        {
            var isdsServiceRequest = new IsdsServiceDeliveryInfoRequest(request.IsTestEnvironment)
                                         {
                                             MessageId = request.MessageId,
                                             UserName = request.UserName,
                                             UserPassword = request.UserPassword
                                         };
            return isdsServiceRequest;
        }

        /// <summary>
        /// Each nullable time is split into a DateTime and a flag. A missing DeliveryTime gives
        /// DateTime.MinValue with IsDeliveryTimeSpecified false, so callers must check the flag
        /// rather than compare the date. All other fields are copied as strings unchanged.
        /// </summary>
        public static IDuelIsdsServiceDeliveryInfoResponse ToComDeliveryInfoResponse(this IsdsServiceDeliveryInfoResponse response)
        {
            var result = new DuelIsdsServiceDeliveryInfoResponse
            {
                DeliveryTime = response.DeliveryTime ?? DateTime.MinValue,
                IsDeliveryTimeSpecified = response.DeliveryTime.HasValue,
                AcceptanceTime = response.AcceptanceTime ?? DateTime.MinValue,
                IsAcceptanceTimeSpecified = response.AcceptanceTime.HasValue,
                MessageStatus = response.MessageStatus,
                StatusCode = response.StatusCode,
                StatusMessage = response.StatusMessage,
                Annotation = response.Annotation,
                MessageId = response.MessageId,
                MessageType = response.MessageType,
                Sender = response.Sender,
                SenderId = response.SenderId,
                SenderType = response.SenderType,
                SenderPerson = response.SenderPerson,
                Recipient = response.Recipient,
                RecipientId = response.RecipientId,
                RecipientType = response.RecipientType,
                LegalTitleLaw = response.LegalTitleLaw,
                LegalTitlePar = response.LegalTitlePar,
                SenderRefNumber = response.SenderRefNumber,
                SenderIdent = response.SenderIdent,
                RecipientRefNumber = response.RecipientRefNumber,
                RecipientIdent = response.RecipientIdent,
                ToHands = response.ToHands,
                PersonalDelivery = response.PersonalDelivery,
                AllowSubstDeliveryDisabled = response.AllowSubstDeliveryDisabled,
                ErrorMessage = response.ErrorMessage,
                ErrorDescription = response.ErrorDescription
            };
            // Events are copied into a list, then each one is converted with
            // ToComDeliveryInfoEvent and added, in order, to the Events collection created by the
            // response constructor.
            var events = new List<IsdsDeliveryInfoEvent>(response.Events);
            events.ForEach(item => result.Events.Add(item.ToComDeliveryInfoEvent()));
            return result;
        }

        /// <summary>
        /// Carries the signature as the service returned it, together with the status and error
        /// fields.
        /// </summary>
        public static IDuelIsdsServiceSignedDeliveryInfoResponse ToComSignedDeliveryInfoResponse(this IsdsServiceSignedDeliveryInfoResponse response)
        {
            var result = new DuelIsdsServiceSignedDeliveryInfoResponse
                             {
                                 Signature = response.Signature,
                                 StatusCode = response.StatusCode,
                                 StatusMessage = response.StatusMessage,
                                 ErrorMessage = response.ErrorMessage,
                                 ErrorDescription = response.ErrorDescription
                             };
            return result;
        }

        /// <summary>
        /// The message id is checked first, so when both checks fail its message comes first in
        /// ErrorDescription.
        /// </summary>
        public static List<string> ValidateDeliveryInfoRequest(this IDuelIsdsServiceDeliveryInfoRequest request)
        {
            var messages = new List<string>();
            if (string.IsNullOrEmpty(request.MessageId))
            {
                messages.Add("Není zadáno ID datové zprávy, pro kterou se načítá doručenka.");
            }
            if (string.IsNullOrEmpty(request.UserName) || string.IsNullOrEmpty(request.UserPassword))
            {
                messages.Add("Není zadáno jméno nebo heslo pro přístup k datové schránce.");
            }
            return messages;
        }

        /// <summary>
        /// Only the credentials are checked, because the environment flag has no invalid value.
        /// </summary>
        public static List<string> ValidateCheckLoginRequest(this IDuelIsdsServiceCheckLoginRequest request)
        {
            var messages = new List<string>();
            if (string.IsNullOrEmpty(request.UserName) || string.IsNullOrEmpty(request.UserPassword))
            {
                messages.Add("Není zadáno jméno nebo heslo pro přístup k datové schránce.");
            }
            return messages;
        }

        public static IsdsServiceCheckLoginRequest ToCheckLoginRequest(this IDuelIsdsServiceCheckLoginRequest request)
        {
            return new IsdsServiceCheckLoginRequest(request.IsTestEnvironment)
                       {
                           UserName = request.UserName,
                           UserPassword = request.UserPassword
                       };
        }

        /// <summary>
        /// On the result, IsSuccess looks only at ErrorMessage, while IsLoginOk needs a StatusCode
        /// starting with "0". A call can therefore succeed and still report a rejected login.
        /// </summary>
        public static IDuelIsdsServiceCheckLoginResponse ToComCheckLoginResponse(this IsdsServiceCheckLoginResponse response)
        {
            var result = new DuelIsdsServiceCheckLoginResponse
                             {
                                 StatusCode = response.StatusCode,
                                 StatusMessage = response.StatusMessage,
                                 ErrorMessage = response.ErrorMessage,
                                 ErrorDescription = response.ErrorDescription
                             };
            return result;
        }

        /// <summary>
        /// Uses the same MinValue-plus-flag scheme as the delivery and acceptance times.
        /// </summary>
        private static IDuelIsdsDeliveryInfoEvent ToComDeliveryInfoEvent(this IsdsDeliveryInfoEvent deliveryInfoEvent)
        {
            var result = new DuelIsdsDeliveryInfoEvent
                             {
                                 EventTime = deliveryInfoEvent.EventTime ?? DateTime.MinValue,
                                 IsEventTimeSpecified = deliveryInfoEvent.EventTime.HasValue,
                                 EventDescription = deliveryInfoEvent.EventDescription
                             };
            return result;
        }

        /// <summary>
        /// Copies the five text fields of each search item into a new COM item, in the order the
        /// service returned them.
        /// </summary>
        private static void FillSearchComResponseItems(IsdsServiceSearchResponse serviceResponse, IDuelIsdsServiceSearchResponse comResponse)
        {
            foreach (var item in serviceResponse.Items)
            {
                var searchItemResponse = new DuelIsdsSearchItemResponse
                                             {
                                                 Id = item.Id,
                                                 Ico = item.Ico,
                                                 Name = item.Name,
                                                 Address = item.Address,
                                                 Type = item.Type
                                             };
                comResponse.SearchItems.Add(searchItemResponse);
            }
        }
    }
}
