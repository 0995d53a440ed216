/*
 * Holds the settable result of every operation of IDuelEpoService, since Submit, State and
 * OfflineState all return this type. It carries state strings, the XML, signing data, two
 * acknowledgement sub-objects and two state-info sub-objects.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceResponse</c>.</para>
    /// </summary>
    [Guid("B168F4F8-5E08-4A65-ABF1-8762CA793485")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceResponse
    {
        [DispId(1)]
        String InternalState { get; set; }

        [DispId(2)]
        String State { get; set; }

        [DispId(3)]
        String StateDetailShort { get; set; }

        [DispId(4)]
        String StateDetailFull { get; set; }

        [DispId(5)]
        String XmlDocument { get; set; }
        
        [DispId(6)]
        IDuelEpoServiceAcknowledgeResponse Acknowledge { get; set; }

        [DispId(7)]
        IDuelEpoServiceOfflineAcknowledgeResponse OfflineAcknowledge { get; set; }

        /// <summary>
        /// Byte[] crosses IDispatch as a SAFEARRAY of bytes, so late-bound callers receive an
        /// array, not a string.
        /// </summary>
        [DispId(8)]
        Byte[] Pkcs7Data { get; set; }

        [DispId(9)]
        Boolean IsCanceled { get; set; }

        [DispId(10)]
        String CertThumbprint { get; set; }

        [DispId(11)]
        String CertName { get; set; }

        /// <summary>
        /// NextQuestionDate is a DateTime and cannot be null, so the interface has no way to show
        /// that no date was set.
        /// </summary>
        [DispId(12)]
        DateTime NextQuestionDate { get; set; }

        /// <summary>
        /// StateInfo is filled by State and OfflineStateInfo by OfflineState; the other stays empty.
        /// </summary>
        [DispId(13)]
        IDuelEpoServiceStateInfoResponse StateInfo { get; set; }

        [DispId(14)]
        IDuelEpoServiceOfflineStateInfoResponse OfflineStateInfo { get; set; }
    }
}
