/*
 * Result that the two employee-income methods of DuelMpsvService return to COM clients, copied
 * from the library response.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Mpsv
{
    [Guid("612ba8af-84e6-45e6-baa3-46b318cde279")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.MpsvEmployeeIncomeServiceResponse")]
    public sealed class DuelMpsvEmployeeIncomeServiceResponse : IDuelMpsvEmployeeIncomeServiceResponse
    {
        public string Status { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// Filled from the library's DataErrors property, under a singular name here.
        /// </summary>
        public string DataError { get; set; }
        public string ErrorMessageShort { get; set; }
        public string ErrorMessageLong { get; set; }
    }
}
