/*
 * Holds an indexed collection of IDuelCsszVychazka items. No enumerator is declared, so dispatch
 * clients read Count and call Get for each index.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>VychazkaCollection</c>.</para>
    /// </summary>
    [Guid("6D0C1067-77DE-47B4-BA9B-5548F6D06379")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszVychazkaCollection
    {
        [DispId(1)]
        Int32 Count { get; }

        [DispId(2)]
        IDuelCsszVychazka Get(int index);

        [DispId(3)]
        void Add(IDuelCsszVychazka item);
    }
}
