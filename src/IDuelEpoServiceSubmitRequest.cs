/*
 * Holds the inputs of IDuelEpoService.Submit and ValidateSubmitRequest: the document name and
 * content as strings, an email, a signing certificate thumbprint and two test flags.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceSubmitRequest</c>.</para>
    /// </summary>
    [Guid("EEDF01BB-3C96-4E7C-A00B-F39475DDFE7F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceSubmitRequest
    {
        [DispId(1)]
        String DocumentName { get; set; }

        [DispId(2)]
        String Document { get; set; }

        [DispId(3)]
        String Email { get; set; }

        [DispId(4)]
        String SignCertificateThumbprint { get; set; }

        /// <summary>
        /// IsOnlyTestDocument and IsTestEnvironment are independent Booleans, so a caller sets each
        /// one on its own.
        /// </summary>
        [DispId(5)]
        Boolean IsOnlyTestDocument { get; set; }

        [DispId(7)]
        Boolean IsTestEnvironment { get; set; }
    }
}
