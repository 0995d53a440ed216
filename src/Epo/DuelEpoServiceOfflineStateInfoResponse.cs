/*
 * Pairs an offline state string with its error block. Errors is null only when the whole offline
 * state info was missing from the library response.
 */
using WelreNex.Gov.Epo;
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("10F42C1A-52BB-4BC1-8CC5-B96D6922D252")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceOfflineStateInfoResponse")]
    public sealed class DuelEpoServiceOfflineStateInfoResponse : IDuelEpoServiceOfflineStateInfoResponse
    {
        public string State { get; set; }

        public IDuelEpoServiceErrorResponse Errors { get; set; }
    }
}
