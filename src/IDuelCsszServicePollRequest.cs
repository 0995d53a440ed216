/*
 * Holds the settable inputs of a poll request for late-bound COM callers. CorrelationId has the
 * same name and String type as the read-only CorrelationId on IDuelCsszServiceResponse.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelCsszServicePollRequest</c>.</para>
    /// </summary>
    [Guid("3214F755-4BD1-4932-A9BF-2218130F9FF4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServicePollRequest
    {
        [DispId(1)]
        String CorrelationId { get; set; }

        [DispId(2)]
        String VariableSymbol { get; set; }

        [DispId(3)]
        Boolean IsTestEnvironment { get; set; }

        [DispId(4)]
        String EncryptionCertThumbprint { get; set; }
    }
}
