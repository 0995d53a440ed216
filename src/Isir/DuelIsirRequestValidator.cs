/*
 * Validates a COM request by converting it with ToFindRequest and running the library's
 * IsirFindRequestValidator. It then reports the validator's IsValid and error text in a
 * DuelIsirValidationResponse.
 */
using System.Runtime.InteropServices;
using WelreNex.Gov.Isir;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("86A713CF-64C8-49C5-A418-359682D3351D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirRequestValidator")]
    public class DuelIsirRequestValidator : IDuelIsirRequestValidator
    {
        public IDuelIsirValidationResponse Validate(IDuelIsirServiceRequest request)
        {
            // A null request is answered at once with IsSuccess false and a fixed Czech message,
            // so ToFindRequest never receives null.
            if (request == null)
            {
                return CreateResponseForNullRequest();
            }

            var findRequest = request.ToFindRequest();
            // A new validator is created on each call, so calls share no validator state.
            var validator = new IsirFindRequestValidator();
            var findValidationResult = validator.Validate(findRequest);

            return new DuelIsirValidationResponse
            {
                IsSuccess = findValidationResult.IsValid,
                ValidationError = findValidationResult.ValidationError
            };
        }

        private static IDuelIsirValidationResponse CreateResponseForNullRequest()
        {
            return new DuelIsirValidationResponse
            {
                IsSuccess = false,
                ValidationError = "Nejsou zadána žádná data pro validaci (request je null).",
            };
        }
    }
}
