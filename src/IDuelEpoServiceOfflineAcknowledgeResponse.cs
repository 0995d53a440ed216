/*
 * Holds the settable DocumentId and Password of an offline acknowledgement. Both names match the
 * inputs of IDuelEpoServiceOfflineStateRequest, which adds only IsTestEnvironment.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceOfflineAcknowledgeResponse</c>.</para>
    /// </summary>
    [Guid("26DD4562-22AE-4B4E-A0DB-2F8B9C1201C2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceOfflineAcknowledgeResponse
    {
        [DispId(1)]
        String DocumentId { get; set; }

        [DispId(2)]
        String Password { get; set; }
    }
}
