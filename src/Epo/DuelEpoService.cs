/*
 * Bridges COM callers to the EPO library. Each public call maps the COM request interface onto a
 * library request object, then either sends it through a fresh EpoService or checks it with an
 * EpoRequestValidator. Submit, State and OfflineState share one response mapper that wraps every
 * nested library object in its COM counterpart. The three Validate methods never contact the
 * service and ignore IsTestEnvironment; they return the validator's key/value findings. Every
 * service and validator is created per call, so no state is kept between calls.
 */
using WelreNex.Gov.Epo;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("92427074-22E9-4EB9-BB32-A69E78D2F12A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoService")]
    public sealed class DuelEpoService : IDuelEpoService
    {
        /// <summary>
        /// The request's IsTestEnvironment picks the environment when EpoService is built, and the
        /// library result is mapped back to COM. Exceptions from the library or from mapping are
        /// not caught here and reach the COM caller.
        /// </summary>
        public IDuelEpoServiceResponse Submit(IDuelEpoServiceSubmitRequest request)
        {
            var service = new EpoService(request.IsTestEnvironment);
            var submitRequest = MapToSubmitRequest(request);
            var result = service.Submit(submitRequest);
            var response = MapToSubmitResponse(result);
            return response;
        }

        /// <summary>
        /// Queries by Number and Password. The result goes through the same mapper as Submit, so
        /// any nested part the library leaves null comes back as an empty object.
        /// </summary>
        public IDuelEpoServiceResponse State(IDuelEpoServiceStateRequest request)
        {
            var service = new EpoService(request.IsTestEnvironment);
            var stateRequest = MapToStateRequest(request);
            var result = service.State(stateRequest);
            var response = MapToSubmitResponse(result);
            return response;
        }

        /// <summary>
        /// Keyed by DocumentId and Password instead of Number; otherwise it follows the same
        /// sequence: create the service, map the request, call, map the response.
        /// </summary>
        public IDuelEpoServiceResponse OfflineState(IDuelEpoServiceOfflineStateRequest request)
        {
            var service = new EpoService(request.IsTestEnvironment);
            var offlineStateRequest = MapToOfflineStateRequest(request);
            var result = service.OfflineState(offlineStateRequest);
            var response = MapToSubmitResponse(result);
            return response;
        }

        /// <summary>
        /// Validates locally without building an EpoService, so IsTestEnvironment is not read. The
        /// same MapToSubmitRequest feeds both this method and Submit, so what is validated is
        /// exactly what would be sent.
        /// </summary>
        public IDuelValidateResponse ValidateSubmitRequest(IDuelEpoServiceSubmitRequest request)
        {
            var submitRequest = MapToSubmitRequest(request);
            var validator = new EpoRequestValidator();
            var validatorResult = validator.ValidateSubmitRequest(submitRequest);

            var response = new DuelValidateResponse();

            FillValidateResponse(validatorResult, response);

            return response;
        }

        public IDuelValidateResponse ValidateStateRequest(IDuelEpoServiceStateRequest request)
        {
            var stateRequest = MapToStateRequest(request);
            var validator = new EpoRequestValidator();
            var validatorResult = validator.ValidateStateRequest(stateRequest);

            var response = new DuelValidateResponse();

            FillValidateResponse(validatorResult, response);

            return response;
        }

        public IDuelValidateResponse ValidateOfflineStateRequest(IDuelEpoServiceOfflineStateRequest request)
        {
            var stateRequest = MapToOfflineStateRequest(request);
            var validator = new EpoRequestValidator();
            var validatorResult = validator.ValidateOfflineStateRequest(stateRequest);

            var response = new DuelValidateResponse();

            FillValidateResponse(validatorResult, response);

            return response;
        }

        /// <summary>
        /// Copies only the five document fields. IsTestEnvironment is left out because it is
        /// consumed when EpoService is constructed.
        /// </summary>
        private EpoServiceSubmitRequest MapToSubmitRequest(IDuelEpoServiceSubmitRequest request)
        {
            var submitRequest = new EpoServiceSubmitRequest()
            {
                Email = request.Email,
                SignCertificateThumbprint = request.SignCertificateThumbprint,
                IsOnlyTestDocument = request.IsOnlyTestDocument,
                Document = request.Document,
                DocumentName = request.DocumentName
            };

            return submitRequest;
        }

        /// <summary>
        /// Values pass through unchanged, nulls included, so the validator sees exactly what the
        /// caller set.
        /// </summary>
        private EpoServiceStateRequest MapToStateRequest(IDuelEpoServiceStateRequest request)
        {
            var stateRequest = new EpoServiceStateRequest()
            {
                Number = request.Number,
                Password = request.Password
            };

            return stateRequest;
        }
        
        private EpoServiceOfflineStateRequest MapToOfflineStateRequest(IDuelEpoServiceOfflineStateRequest request)
        {
            var offlineStateRequest = new EpoServiceOfflineStateRequest()
            {
                DocumentId = request.DocumentId,
                Password = request.Password
            };

            return offlineStateRequest;
        }

        /// <summary>
        /// Shared by Submit, State and OfflineState. Acknowledge, OfflineAcknowledge, StateInfo and
        /// OfflineStateInfo are always non-null objects, even when the library returned none.
        /// </summary>
        private IDuelEpoServiceResponse MapToSubmitResponse(EpoServiceResponse serviceResponse)
        {
            // The library's Data is exposed as XmlDocument. InternalState is turned into text with
            // ToString, so COM callers get a string rather than the library type.
            var response = new DuelEpoServiceResponse()
            {
                XmlDocument = serviceResponse.Data,
                InternalState = serviceResponse.InternalState.ToString(),
                State = serviceResponse.State,
                StateDetailShort = serviceResponse.StateDetailShort,
                StateDetailFull = serviceResponse.StateDetailFull,
                Pkcs7Data = serviceResponse.Pkcs7Data,
                Acknowledge = MapServiceAcknowledgeToComResponse(serviceResponse.Acknowledge),
                OfflineAcknowledge = MapServiceOfflineAcknowledgeToComResponse(serviceResponse.OfflineAcknowledge),
                IsCanceled = serviceResponse.IsCanceled,
                CertThumbprint = serviceResponse.CertThumbprint,
                CertName = serviceResponse.CertName,
                NextQuestionDate = serviceResponse.NextQuestionDate,
                StateInfo = MapServiceStateInfoToComResponse(serviceResponse.StateInfo),
                OfflineStateInfo = MapServiceOfflineStateInfoToComResponse(serviceResponse.OfflineStateInfo)
            };

            return response;
        }

        /// <summary>
        /// Converts the error block of an offline state result. A null block gives an object with
        /// IsError false and all seven collections null. Otherwise each of the seven lists goes
        /// through ToComErrors, which turns a null list into an empty collection.
        /// </summary>
        private IDuelEpoServiceErrorResponse MapServiceResponseErrorsToComResponse(EpoServiceErrorResponse errors)
        {
            if (errors == null)
                return new DuelEpoServiceErrorResponse();

            var errorResponse = new DuelEpoServiceErrorResponse()
            {
                IsError = errors.IsError,
                CriticalErrors = errors.CriticalErrors.ToComErrors(),
                PermeableFatalErrors = errors.PermeableFatalErrors.ToComErrors(),
                PermeableErrors = errors.PermeableErrors.ToComErrors(),
                InformationalErrors = errors.InformationalErrors.ToComErrors(),
                Exceptions = errors.Exceptions.ToComErrors(),
                FatalErrors = errors.FatalErrors.ToComErrors(),
                OtherErrors = errors.OtherErrors.ToComErrors()
            };

            return errorResponse;
        }

        /// <summary>
        /// A missing acknowledgement becomes an empty object with null Number and Password and a
        /// default Date, so a COM caller cannot detect absence by a null reference, only by the
        /// empty fields.
        /// </summary>
        private IDuelEpoServiceAcknowledgeResponse MapServiceAcknowledgeToComResponse(EpoServiceAcknowledgeResponse acknowledge)
        {
            if (acknowledge == null)
                return new DuelEpoServiceAcknowledgeResponse();

            var response = new DuelEpoServiceAcknowledgeResponse()
            {
                Date = acknowledge.Date,
                Number = acknowledge.Number,
                Password = acknowledge.Password
            };

            return response;
        }

        /// <summary>
        /// Same null-to-empty pattern: DocumentId and Password stay null when the library returned
        /// no offline acknowledgement.
        /// </summary>
        private IDuelEpoServiceOfflineAcknowledgeResponse MapServiceOfflineAcknowledgeToComResponse(EpoServiceOfflineAcknowledgeResponse offlineAcknowledge)
        {
            if (offlineAcknowledge == null)
                return new DuelEpoServiceOfflineAcknowledgeResponse();

            var response = new DuelEpoServiceOfflineAcknowledgeResponse()
            {
                DocumentId = offlineAcknowledge.DocumentId,
                Password = offlineAcknowledge.Password
            };

            return response;
        }

        /// <summary>
        /// Copies fifteen fields one to one. For a missing state info, the empty object has null
        /// strings, false for IsDocumentWithCert and DateTime.MinValue for both dates.
        /// </summary>
        private IDuelEpoServiceStateInfoResponse MapServiceStateInfoToComResponse(EpoServiceStateInfoResponse stateInfo)
        {
            if (stateInfo == null)
                return new DuelEpoServiceStateInfoResponse();

            var response = new DuelEpoServiceStateInfoResponse()
            {
                Number = stateInfo.Number,
                AppSection = stateInfo.AppSection,
                DocumentType = stateInfo.DocumentType,
                FinancialOfficeNumber = stateInfo.FinancialOfficeNumber,
                Email = stateInfo.Email,
                SubmitDate = stateInfo.SubmitDate,
                IsDocumentWithCert = stateInfo.IsDocumentWithCert,
                DocumentValidityFlag = stateInfo.DocumentValidityFlag,
                DocumentErrorFlag = stateInfo.DocumentErrorFlag,
                State = stateInfo.State,
                StateText = stateInfo.StateText,
                StateFinancialOffice = stateInfo.StateFinancialOffice,
                StateFinancialOfficeText = stateInfo.StateFinancialOfficeText,
                DateFinancialOffice = stateInfo.DateFinancialOffice,
                Note = stateInfo.Note
            };

            return response;
        }

        /// <summary>
        /// When the offline state info itself is null, the returned object's Errors stays null.
        /// When only its Errors is null, an empty error response object is produced instead.
        /// </summary>
        private IDuelEpoServiceOfflineStateInfoResponse MapServiceOfflineStateInfoToComResponse(EpoServiceOfflineStateInfoResponse offlineStateInfo)
        {
            if (offlineStateInfo == null)
                return new DuelEpoServiceOfflineStateInfoResponse();

            var response = new DuelEpoServiceOfflineStateInfoResponse()
            {
                State = offlineStateInfo.State,
                Errors = MapServiceResponseErrorsToComResponse(offlineStateInfo.Errors)
            };

            return response;
        }

        private DuelKeyValue CreateValidationError(string key, string value)
        {
            return new DuelKeyValue()
            {
                Key = key,
                Value = value
            };
        }

        /// <summary>
        /// Appends one DuelKeyValue per validator entry to response.Errors, with the dictionary key
        /// as Key and its message as Value. Dictionary keys are unique, so no Key repeats, and
        /// order follows the dictionary's enumeration. An empty result adds nothing.
        /// </summary>
        private void FillValidateResponse(Dictionary<string, string> validatorResult, DuelValidateResponse response)
        {
            foreach (var validatorKey in validatorResult.Keys)
            {
                var error = new DuelKeyValue()
                {
                    Key = validatorKey,
                    Value = validatorResult[validatorKey]
                };
                response.Errors.Add(error);
            }
        }
    }
}
