/*
 * Carries an acknowledgement copied from an EPO library response. When the library sent none,
 * Number and Password are null and Date is DateTime.MinValue.
 */
using WelreNex.Gov.Epo;
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("38F8FFC6-3120-481D-8E37-D687CDA02FEB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceAcknowledgeResponse")]
    public sealed class DuelEpoServiceAcknowledgeResponse : IDuelEpoServiceAcknowledgeResponse
    {
        public string Number { get; set; }

        public string Password { get; set; }

        public DateTime Date { get; set; }
    }
}
