/*
 * Gives a read-only view of one Vychazka entry: an optional date range and a collection of
 * IntervalVychazekCas items.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer
{
    /// <summary>
    ///     <para>This interface defines public properties of class <c>Vychazka</c>.</para>
    /// </summary>
    [Guid("C86F8DCE-2044-4898-936D-80D4DB874C16")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDuelCsszVychazka
    {
        [DispId(1)]
        DateTime DatumVychazkaOd { get; }

        /// <summary>
        /// DateTime cannot be null, so this flag, not the date itself, tells whether
        /// DatumVychazkaOd holds a value; the Do pair works the same way.
        /// </summary>
        [DispId(2)]
        Boolean IsDatumVychazkaOdSpecified { get; }

        [DispId(3)]
        DateTime DatumVychazkaDo { get; }

        [DispId(4)]
        Boolean IsDatumVychazkaDoSpecified { get; }

        [DispId(5)]
        IDuelCsszIntervalVychazekCasCollection IntervalVychazekCas { get; }
    }
}
