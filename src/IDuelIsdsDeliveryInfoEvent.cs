/*
 * Describes one read-only delivery event: a time, a flag telling whether that time holds a value,
 * and a description.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>DuelIsdsDeliveryInfoEvent</c>.</para>
    /// </summary>
    [Guid("0F1944FA-2243-4779-980F-1B5D13338AE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelIsdsDeliveryInfoEvent
    {
        [DispId(1)]
        DateTime EventTime { get; }

        /// <summary>
        /// DateTime cannot be null, so this flag marks whether EventTime is missing.
        /// </summary>
        [DispId(2)]
        Boolean IsEventTimeSpecified { get; }

        [DispId(3)]
        String EventDescription { get; }
    }
}
