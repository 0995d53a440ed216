/*
 * Holds a signed delivery info result: the Signature bytes, a status code and message, and error
 * fields. IsSuccess is derived, not stored: a null or empty ErrorMessage gives true and any other
 * text gives false, whatever StatusCode holds.
 */
using WelreNex.Gov.Isds;
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isds
{
    [Guid("CFAFBE0D-6D7E-421C-865E-860F3B24F2B7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsSignedDeliveryInfoResponse")]
    public class DuelIsdsServiceSignedDeliveryInfoResponse : IDuelIsdsServiceSignedDeliveryInfoResponse
    {

        public bool IsSuccess { get => string.IsNullOrEmpty(ErrorMessage); }
        public byte[] Signature { get; set; }
        public string StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorDescription { get; set; }
    }
}
