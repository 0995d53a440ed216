/*
 * Holds the DocumentId and Password of an offline acknowledgement. Both stay null when
 * DuelEpoService substitutes an empty object for a missing one.
 */
using WelreNex.Gov.Epo;
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("ED0B699F-A86B-4FDC-B5C4-E7BAC5F10266")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceOfflineAcknowledgeResponse")]
    public sealed class DuelEpoServiceOfflineAcknowledgeResponse : IDuelEpoServiceOfflineAcknowledgeResponse
    {
        public string DocumentId { get; set; }

        public string Password { get; set; }
    }
}
