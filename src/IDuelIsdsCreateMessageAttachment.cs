/*
 * Describes one message attachment with four settable strings: file name, file GUID, description
 * and MIME type.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelIsdsCreateMessageAttachment</c>.</para>
    /// </summary>
    [Guid("8921BC48-D035-43A6-A3EF-292C6D891042")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelIsdsCreateMessageAttachment
    {
        [DispId(1)]
        String FileName { get; set; }

        /// <summary>
        /// FileGuid is a String, not a System.Guid, so its type does not check its format.
        /// </summary>
        [DispId(2)]
        String FileGuid { get; set; }

        [DispId(3)]
        String FileDescription { get; set; }

        [DispId(4)]
        String MimeType { get; set; }
    }
}
