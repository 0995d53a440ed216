/*
 * Outcome of DuelIsirRequestValidator.Validate. IsSuccess mirrors the validator's IsValid, and
 * ValidationError carries its message or the null-request text.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("5038E08E-53D6-4F58-921E-B9988A45891C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirValidationResponse")]
    public class DuelIsirValidationResponse : IDuelIsirValidationResponse
    {
        public bool IsSuccess { get; set; }

        public string ValidationError { get; set; }
    }
}
