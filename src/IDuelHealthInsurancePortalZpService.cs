using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelHealthInsurancePortalZpService</c>.</para>
    /// </summary>
    [Guid("ba442352-ad81-4858-8626-a74ee02b429d")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelHealthInsurancePortalZpService
    {
        /// <summary>
        /// Send is the only operation; all input goes through the request object.
        /// </summary>
        [DispId(1)]
        IDuelHealthInsurancePortalZpResponse Send(IDuelHealthInsurancePortalZpRequest request);
    }
}
