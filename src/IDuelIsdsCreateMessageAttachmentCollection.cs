/*
 * Holds an indexed collection of attachments for dispatch clients. No enumerator is declared, so
 * callers read Count and call Get for each index, and Add fills the collection.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelIsdsCreateMessageAttachmentCollection</c>.</para>
    /// </summary>
    [Guid("E68511FE-5B73-40A0-9C90-93BC1BA22939")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelIsdsCreateMessageAttachmentCollection
    {
        [DispId(1)]
        Int32 Count { get; }

        [DispId(2)]
        IDuelIsdsCreateMessageAttachment Get(int index);

        [DispId(3)]
        void Add(IDuelIsdsCreateMessageAttachment item);
    }
}
