/*
 * Result of a portal send, with IdPodani, Chyba, Vystup and the XmlRequest and XmlResponse
 * strings. When the send throws, only ErrorMessageShort and ErrorMessageLong are set; the other
 * strings stay null and IsSupported is false.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.HealthInsurance
{
    [Guid("8dfcd7fa-7ff4-459e-94e5-fa6782840926")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.HealthInsurancePortalZpResponse")]
    public sealed class DuelHealthInsurancePortalZpResponse : IDuelHealthInsurancePortalZpResponse
    {
        public string ErrorMessageShort { get; set; }
        public string ErrorMessageLong { get; set; }
        public string IdPodani { get; set; }
        public string Chyba { get; set; }
        public string Vystup { get; set; }
        public string XmlRequest { get; set; }
        public string XmlResponse { get; set; }
        public bool IsSupported { get; set; }
    }
}
