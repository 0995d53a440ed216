using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    /// <summary>
    /// Offline status query. DocumentId and Password come from an earlier offline acknowledge.
    /// </summary>
    [Guid("E83CD662-91B6-4A6A-82D0-E7C409797170")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceOfflineStateRequest")]
    public sealed class DuelEpoServiceOfflineStateRequest : IDuelEpoServiceOfflineStateRequest
    {
        public string DocumentId { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Chooses the test or production service when EpoService is constructed.
        /// </summary>
        public bool IsTestEnvironment { get; set; }
    }
}
