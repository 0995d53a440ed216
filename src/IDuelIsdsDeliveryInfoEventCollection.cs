/*
 * Holds an indexed collection of delivery events. No enumerator is declared, so dispatch clients
 * walk it through Count and Get, and Add is its only member that changes it.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelIsdsDeliveryInfoEventCollection</c>.</para>
    /// </summary>
    [Guid("B2403B68-F618-4B69-9E1B-6D8F3D1C053C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelIsdsDeliveryInfoEventCollection
    {
        [DispId(1)]
        Int32 Count { get; }

        [DispId(2)]
        IDuelIsdsDeliveryInfoEvent Get(int index);

        [DispId(3)]
        void Add(IDuelIsdsDeliveryInfoEvent item);
    }
}
