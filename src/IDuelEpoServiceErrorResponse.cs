/*
 * Sorts errors into seven IDuelEpoServiceErrorCollection groups next to an IsError flag. Each
 * group is a separate settable property, so a caller reading every error has to visit all seven.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceErrorResponse</c>.</para>
    /// </summary>
    [Guid("B679D575-2DFB-426C-BC35-114415944ED6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceErrorResponse
    {
        /// <summary>
        /// IsError is set on its own, and nothing in the interface ties it to whether any of the
        /// collections has entries.
        /// </summary>
        [DispId(1)]
        Boolean IsError { get; set; }

        [DispId(2)]
        IDuelEpoServiceErrorCollection InformationalErrors { get; set; }

        [DispId(3)]
        IDuelEpoServiceErrorCollection CriticalErrors { get; set; }

        [DispId(4)]
        IDuelEpoServiceErrorCollection PermeableFatalErrors { get; set; }

        [DispId(5)]
        IDuelEpoServiceErrorCollection PermeableErrors { get; set; }

        [DispId(6)]
        IDuelEpoServiceErrorCollection Exceptions { get; set; }

        [DispId(7)]
        IDuelEpoServiceErrorCollection FatalErrors { get; set; }

        [DispId(8)]
        IDuelEpoServiceErrorCollection OtherErrors { get; set; }
    }
}
