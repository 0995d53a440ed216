/*
 * Holds the inputs of IDuelHealthInsurancePortalZpService.Send: a certificate thumbprint, a file
 * name with its code page, an insurance code, a service type and encoding settings.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelHealthInsurancePortalZpRequest</c>.</para>
    /// </summary>
    [Guid("3a6f826e-9dc5-4e5c-a268-d1498517652b")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelHealthInsurancePortalZpRequest
    {
        [DispId(1)]
        String CertThumbprint { get; set; }

        [DispId(2)]
        String FileName { get; set; }

        [DispId(3)]
        Int32 FileEncodingCodepage { get; set; }

        [DispId(4)]
        String InsuranceCode { get; set; }

        [DispId(5)]
        String ServiceType { get; set; }

        [DispId(6)]
        Boolean IsTestEnvironment { get; set; }

        /// <summary>
        /// UseCustomPortalEncoding is a separate switch beside the Int32 CustomPortalEncoding,
        /// which has no empty state of its own.
        /// </summary>
        [DispId(7)]
        Boolean UseCustomPortalEncoding { get; set; }

        [DispId(8)]
        Int32 CustomPortalEncoding { get; set; }
    }
}
