/*
 * Groups an offline state result's errors into seven category collections plus an IsError flag.
 * When built from library errors, every collection is non-null, though possibly empty. When the
 * library sent no error block, IsError is false and all collections are null.
 */
using WelreNex.Gov.Epo;
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("D2DABC21-46E4-4DA4-A8CD-74459AFD4CAA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceErrorResponse")]
    public sealed class DuelEpoServiceErrorResponse : IDuelEpoServiceErrorResponse
    {
        public bool IsError { get; set; }

        public IDuelEpoServiceErrorCollection InformationalErrors { get; set; }

        public IDuelEpoServiceErrorCollection CriticalErrors { get; set; }

        public IDuelEpoServiceErrorCollection PermeableFatalErrors { get; set; }

        public IDuelEpoServiceErrorCollection PermeableErrors { get; set; }

        public IDuelEpoServiceErrorCollection Exceptions { get; set; }

        public IDuelEpoServiceErrorCollection FatalErrors { get; set; }

        public IDuelEpoServiceErrorCollection OtherErrors { get; set; }
    }
}
