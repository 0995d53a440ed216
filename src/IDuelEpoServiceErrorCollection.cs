/*
 * Holds IDuelEpoServiceError items by index. No enumerator is declared, so dispatch clients call
 * Get for each index below Count.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelEpoServiceErrorCollection</c>.</para>
    /// </summary>
    [Guid("4F46B39D-00B9-476C-B81D-D25EB3E5BA2C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelEpoServiceErrorCollection
    {
        [DispId(1)]
        Int32 Count { get; }

        [DispId(2)]
        IDuelEpoServiceError Get(Int32 index);

        /// <summary>
        /// Add is the only member that changes the collection.
        /// </summary>
        [DispId(3)]
        void Add(IDuelEpoServiceError item);
    }
}
