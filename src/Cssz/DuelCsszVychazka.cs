/*
 * Describes one outing entry: an optional from/to date pair, each with a flag saying whether it is
 * set, plus a collection of time intervals created with the object.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszVychazka
    /// </summary>
    [Guid("e8bfba61-de8b-4938-bb6e-8cdec8e3edcd")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszVychazka")]
    public class DuelCsszVychazka : IDuelCsszVychazka
    {
        public DuelCsszVychazka()
        {
            IntervalVychazekCas = new DuelCsszIntervalVychazekCasCollection();
        }

        public DateTime DatumVychazkaOd { get; set; }

        /// <summary>
        /// DateTime cannot be null, so this flag marks whether DatumVychazkaOd holds a real value.
        /// Setting the date does not set the flag.
        /// </summary>
        public bool IsDatumVychazkaOdSpecified { get; set; }

        public DateTime DatumVychazkaDo { get; set; }

        public bool IsDatumVychazkaDoSpecified { get; set; }

        /// <summary>
        /// Get-only and created in the constructor, so it is never null. Callers fill it through
        /// Add.
        /// </summary>
        public IDuelCsszIntervalVychazekCasCollection IntervalVychazekCas { get; }
    }
}
