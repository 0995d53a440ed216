/*
 * Gives late-bound COM callers a read-only view of a result. Every property has only a getter, so
 * dispatch clients can read values but never assign them. Nested detail is reached through the
 * Extra and ProcessingResult interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelCsszServiceResponse</c>.</para>
    /// </summary>
    [Guid("0DADF921-91DF-4FA1-83D5-3ECF2A4FF47D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszServiceResponse
    {
        [DispId(1)]
        String CorrelationId { get; }

        [DispId(2)]
        DateTime GatewayTimeStamp { get; }

        /// <summary>
        /// DateTime is a value type and cannot be null, so a missing date shows up as whatever
        /// value the implementation leaves, not as an empty variant.
        /// </summary>
        [DispId(3)]
        DateTime NextQuestionDate { get; }

        [DispId(4)]
        String XmlDocument { get; }

        [DispId(5)]
        String State { get; }

        [DispId(6)]
        String StateDetailShort { get; }

        [DispId(7)]
        String StateDetailFull { get; }

        [DispId(8)]
        Boolean IsCanceled { get; }

        [DispId(9)]
        String CertThumbprint { get; }

        [DispId(10)]
        String CertName { get; }

        [DispId(11)]
        String EncryptionCertThumbprint { get; }

        [DispId(12)]
        String EncryptionCertName { get; }

        [DispId(13)]
        IDuelCsszServiceResponseExtra Extra { get; }

        [DispId(14)]
        IDuelCsszServiceResponseProcessingResult ProcessingResult { get; }
    }
}
