/*
 * Carries the result of an ISDS notification to COM clients. ENeschopenkaIsdsNotification fills in
 * the notification type, one mapped record (null when absent), the variable symbol and the short
 * and long error texts.
 */
using System;
using System.Runtime.InteropServices;
using WelreNex.Gov.Cssz;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// DuelCsszServiceENeschopenkaIsdsResponse nese response z IsDS
    /// </summary>
    [Guid("c0e22118-6971-4fc9-8c68-7dac315ee112")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszENeschopenkaIsdsResponse")]
    public sealed class DuelCsszServiceENeschopenkaIsdsResponse : IDuelCsszServiceENeschopenkaIsdsResponse
    {
        public IDuelCsszENeschopenkaData Data { get; set; }
        public string NotificationType { get; set; }
        public string ShortErrorMessage { get; set; }
        public string LongErrorMessage { get; set; }
        public string VariableSymbol { get; set; }
    }
}
