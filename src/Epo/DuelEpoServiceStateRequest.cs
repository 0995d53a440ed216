/*
 * State query input: Number and Password. IsTestEnvironment only chooses the EpoService
 * environment and is not copied into the library request.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("29AF628E-3E33-40DC-8BF0-4F76341B8DE0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceStateRequest")]
    public sealed class DuelEpoServiceStateRequest : IDuelEpoServiceStateRequest
    {
        public string Number { get; set; }

        public string Password { get; set; }

        public bool IsTestEnvironment { get; set; }
    }
}
