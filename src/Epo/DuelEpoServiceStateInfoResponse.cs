/*
 * COM copy of the state details from an EPO library response, filled field by field by
 * DuelEpoService. States and flags such as DocumentValidityFlag and StateFinancialOffice stay raw
 * strings, and State and StateFinancialOffice each have a Text partner. The two dates are
 * non-nullable, so an empty object standing in for a missing value holds DateTime.MinValue in
 * both.
 */
using WelreNex.Gov.Epo;
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("239F7ABE-86B7-4C03-BCEE-7E3604500EEB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceStateInfoResponse")]
    public sealed class DuelEpoServiceStateInfoResponse : IDuelEpoServiceStateInfoResponse
    {
        public string Number { get; set; }

        public string AppSection { get; set; }

        public string DocumentType { get; set; }

        public string FinancialOfficeNumber { get; set; }

        public string Email { get; set; }

        public DateTime SubmitDate { get; set; }

        public bool IsDocumentWithCert { get; set; }

        public string DocumentValidityFlag { get; set; }

        public string DocumentErrorFlag { get; set; }

        public string State { get; set; }

        public string StateText { get; set; }

        public string StateFinancialOffice { get; set; }

        public string StateFinancialOfficeText { get; set; }

        public DateTime DateFinancialOffice { get; set; }

        public string Note { get; set; }
    }
}
