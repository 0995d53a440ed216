/*
 * Describes one error record as eight settable strings, so Row, Field and Section arrive as text
 * and need parsing before any arithmetic.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceError</c>.</para>
    /// </summary>
    [Guid("76EB36E0-5711-45E1-B1EF-7EA4C3496EE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceError
    {
        [DispId(1)]
        String Text { get; set; }

        /// <summary>
        /// Stack is a String like the other members, so any stack trace crosses COM as flat text.
        /// </summary>
        [DispId(2)]
        String Stack { get; set; }

        [DispId(3)]
        String Type { get; set; }

        [DispId(4)]
        String Row { get; set; }

        [DispId(5)]
        String Field { get; set; }

        [DispId(6)]
        String Section { get; set; }

        [DispId(7)]
        String AdditionalInfo { get; set; }

        [DispId(8)]
        String Shortcut { get; set; }
    }
}
