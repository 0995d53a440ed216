/*
 * Submission input from COM. Document holds the content as a string, with DocumentName beside it.
 * IsOnlyTestDocument travels to the library, while IsTestEnvironment is used only to pick the
 * EpoService environment.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("741FB2C7-6097-4C43-B38C-B5F0C1A2AD1F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceSubmitRequest")]
    public sealed class DuelEpoServiceSubmitRequest : IDuelEpoServiceSubmitRequest
    {
        public string DocumentName { get; set; }
        public string Document { get; set; }
        public string Email { get; set; }
        public string SignCertificateThumbprint { get; set; }
        public bool IsOnlyTestDocument { get; set; }

        public bool IsTestEnvironment { get; set; }
    }
}
