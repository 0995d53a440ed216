/*
 * Top-level COM result shared by EPO Submit, State and OfflineState. The strings and Pkcs7Data are
 * copied from the library response as given, so any of them may be null. NextQuestionDate is a
 * non-nullable DateTime, so an absent date can only show as its default value.
 */
using WelreNex.Gov.Epo;
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("B0626D2A-6D3D-4432-ACD9-1B61B6314948")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceResponse")]
    public sealed class DuelEpoServiceResponse : IDuelEpoServiceResponse
    {
        public string InternalState { get; set; }

        public string State { get; set; }

        public string StateDetailShort { get; set; }

        public string StateDetailFull { get; set; }

        public string XmlDocument { get; set; }

        public IDuelEpoServiceAcknowledgeResponse Acknowledge { get; set; }

        public IDuelEpoServiceOfflineAcknowledgeResponse OfflineAcknowledge { get; set; }

        public byte[] Pkcs7Data { get; set; }
        public bool IsCanceled { get; set; }
        public string CertThumbprint { get; set; }
        public string CertName { get; set; }
        public DateTime NextQuestionDate { get; set; }
        public IDuelEpoServiceStateInfoResponse StateInfo { get; set; }
        public IDuelEpoServiceOfflineStateInfoResponse OfflineStateInfo { get; set; }
    }
}
