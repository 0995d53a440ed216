/*
 * Declares three operations, Submit, State and OfflineState, each returning an
 * IDuelEpoServiceResponse. Each operation has a Validate counterpart that takes the same request
 * type but returns an IDuelValidateResponse.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoService</c>.</para>
    /// </summary>
    [Guid("61B9C8EB-0BFA-4CD1-AE15-C4D63EB81E48")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoService
    {
        [DispId(1)]
        IDuelEpoServiceResponse Submit(IDuelEpoServiceSubmitRequest request);

        [DispId(2)]
        IDuelEpoServiceResponse State(IDuelEpoServiceStateRequest request);

        [DispId(3)]
        IDuelEpoServiceResponse OfflineState(IDuelEpoServiceOfflineStateRequest request);

        /// <summary>
        /// Each Validate method accepts the same request interface as its operation, so one filled
        /// request object can be passed to both calls.
        /// </summary>
        [DispId(4)]
        IDuelValidateResponse ValidateSubmitRequest(IDuelEpoServiceSubmitRequest request);

        [DispId(5)]
        IDuelValidateResponse ValidateStateRequest(IDuelEpoServiceStateRequest request);

        [DispId(6)]
        IDuelValidateResponse ValidateOfflineStateRequest(IDuelEpoServiceOfflineStateRequest request);
    }
}
