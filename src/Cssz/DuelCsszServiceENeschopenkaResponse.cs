using System;
using System.Runtime.InteropServices;
using WelreNex.Gov.Cssz;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// DuelCsszServiceENeschopenkaResponse nese odpoved s daty eNeschopenek.
    /// </summary>
    [Guid("040e90f2-4e79-42e1-8542-f8e746eac2cc")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszServiceENeschopenkaResponse")]
    public class DuelCsszServiceENeschopenkaResponse : IDuelCsszServiceENeschopenkaResponse
    {
        /// <summary>
        /// Response
        /// </summary>
        public IDuelCsszServiceResponse Response { get; set; }

        /// <summary>
        /// Never null when built by DuelCsszService; it may be empty.
        /// </summary>
        public IDuelCsszENeschopenkaCollection Data { get; set; }

        /// <summary>
        /// Nedesifrovana XML data
        /// </summary>
        public string XmlData { get; set; }

        /// <summary>
        /// Not set by DuelCsszService; the quarantine flag comes with each data item instead.
        /// </summary>
        public bool IsKarantena { get; set; }
    }
}
