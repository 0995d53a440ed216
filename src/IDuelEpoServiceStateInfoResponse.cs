/*
 * Describes a detailed state as fifteen settable members: twelve strings, two DateTime dates and
 * one Boolean.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceStateInfoResponse</c>.</para>
    /// </summary>
    [Guid("CBF1E672-709D-40B0-B6E6-82835D8B5DB2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceStateInfoResponse
    {
        [DispId(1)]
        String Number { get; set; }

        [DispId(2)]
        String AppSection { get; set; }

        [DispId(3)]
        String DocumentType { get; set; }

        [DispId(4)]
        String FinancialOfficeNumber { get; set; }

        [DispId(5)]
        String Email { get; set; }

        /// <summary>
        /// SubmitDate and DateFinancialOffice cannot be null, so an unset date holds a default
        /// value rather than nothing.
        /// </summary>
        [DispId(6)]
        DateTime SubmitDate { get; set; }

        [DispId(7)]
        Boolean IsDocumentWithCert { get; set; }

        /// <summary>
        /// The validity and error flags are strings, not Booleans, so their values are compared as
        /// text.
        /// </summary>
        [DispId(8)]
        String DocumentValidityFlag { get; set; }

        [DispId(9)]
        String DocumentErrorFlag { get; set; }

        /// <summary>
        /// State and StateFinancialOffice each have a separate Text string beside them.
        /// </summary>
        [DispId(10)]
        String State { get; set; }

        [DispId(11)]
        String StateText { get; set; }

        [DispId(12)]
        String StateFinancialOffice { get; set; }

        [DispId(13)]
        String StateFinancialOfficeText { get; set; }

        [DispId(14)]
        DateTime DateFinancialOffice { get; set; }

        [DispId(15)]
        String Note { get; set; }
    }
}
