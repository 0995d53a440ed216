/*
 * Input for one send to a health-insurance portal, converted by
 * HealthInsuranceExtensions.ToPortalZpRequest into the library request. Besides FileName, its code
 * page, InsuranceCode, ServiceType and CertThumbprint, it carries IsTestEnvironment and a
 * CustomPortalEncoding value paired with the UseCustomPortalEncoding switch.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.HealthInsurance
{
    [Guid("2d266536-9273-4fcd-ba9e-f4e5facff1bd")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.HealthInsurancePortalZpRequest")]
    public sealed class DuelHealthInsurancePortalZpRequest : IDuelHealthInsurancePortalZpRequest
    {
        public string CertThumbprint { get; set; }
        public string FileName { get; set; }
        public int FileEncodingCodepage { get; set; }
        public string InsuranceCode { get; set; }
        public string ServiceType { get; set; }
        public bool IsTestEnvironment { get; set; }
        public bool UseCustomPortalEncoding { get; set; }
        public int CustomPortalEncoding { get; set; }
    }
}
