/*
 * Holds the inputs of a state query: Number and Password, named like the fields of
 * IDuelEpoServiceAcknowledgeResponse, plus IsTestEnvironment, for IDuelEpoService.State and
 * ValidateStateRequest.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceStateRequest</c>.</para>
    /// </summary>
    [Guid("6931D9AD-FDD0-4CCF-A50D-0DC88959D583")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceStateRequest
    {
        [DispId(1)]
        String Number { get; set; }

        [DispId(2)]
        String Password { get; set; }

        [DispId(3)]
        Boolean IsTestEnvironment { get; set; }
    }
}
