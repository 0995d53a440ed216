/*
 * Input that COM clients pass to the DuelMpsvService methods, which copy it field by field into
 * the library request.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Mpsv
{
    [Guid("7a30b3a6-599e-4794-989b-bdb72721d50f")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.MpsvEmployeeIncomeServiceRequest")]
    public sealed class DuelMpsvEmployeeIncomeServiceRequest : IDuelMpsvEmployeeIncomeServiceRequest
    {
        public string XmlDocument { get; set; }
        public string Email { get; set; }
        public string Ico { get; set; }
        /// <summary>
        /// Not copied into the library request. It is passed to the MpsvService constructor
        /// instead, except in EmployeeIncomeDummy.
        /// </summary>
        public bool IsTestEnvironment { get; set; }
        public string SignCertificateThumbprint { get; set; }
    }
}
