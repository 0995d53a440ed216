/*
 * Flat COM view of one EPO error with eight string properties. ComEpoExtensions fills each one
 * from the matching library error field, so Row and Section are text here, not numbers.
 */
using WelreNex.Gov.Epo;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("BE142A9E-2240-498C-9E1C-87660F8FF23E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceError")]
    public sealed class DuelEpoServiceError : IDuelEpoServiceError
    {
        public string Text { get; set; }

        public string Stack { get; set; }

        public string Type { get; set; }

        public string Row { get; set; }

        public string Field { get; set; }

        public string Section { get; set; }

        public string AdditionalInfo { get; set; }

        public string Shortcut { get; set; }
    }
}
