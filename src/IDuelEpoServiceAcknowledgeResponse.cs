/*
 * Holds the settable Number, Password and Date of an acknowledgement; Number and Password share
 * their names with the inputs of IDuelEpoServiceStateRequest.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceAcknowledgeResponse</c>.</para>
    /// </summary>
    [Guid("9E301765-B912-4F84-AC47-A7572A94BBF6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceAcknowledgeResponse
    {
        [DispId(1)]
        String Number { get; set; }

        [DispId(2)]
        String Password { get; set; }

        [DispId(3)]
        DateTime Date { get; set; }
    }
}
