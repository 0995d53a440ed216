/*
 * Holds an offline state answer: a State string and a full IDuelEpoServiceErrorResponse, so
 * offline errors come in that interface's seven groups.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceOfflineStateInfoResponse</c>.</para>
    /// </summary>
    [Guid("99FE8BDD-A03B-4F42-818E-70B8C89506C0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceOfflineStateInfoResponse
    {
        [DispId(1)]
        String State { get; set; }

        [DispId(2)]
        IDuelEpoServiceErrorResponse Errors { get; set; }
    }
}
