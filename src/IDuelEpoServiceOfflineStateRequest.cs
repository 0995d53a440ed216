/*
 * Holds the inputs of an offline state query: DocumentId and Password, named as in the offline
 * acknowledgement, plus an IsTestEnvironment flag, all settable through IDispatch.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceOfflineStateRequest</c>.</para>
    /// </summary>
    [Guid("272B5394-7B95-4B99-9535-E5A49FA6689A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceOfflineStateRequest
    {
        [DispId(1)]
        String DocumentId { get; set; }

        [DispId(2)]
        String Password { get; set; }

        [DispId(3)]
        Boolean IsTestEnvironment { get; set; }
    }
}
