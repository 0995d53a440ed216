/*
 * Holds outing entries for COM callers. Add appends non-null items in call order, Count reports
 * how many are stored, and Get reads one back by zero-based index.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszVychazkaCollection
    /// </summary>
    [Guid("8dbeb0ea-eaec-46ca-80be-be9582f6140e")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszVychazkaCollection")]
    public class DuelCsszVychazkaCollection : IDuelCsszVychazkaCollection
    {
        private readonly List<IDuelCsszVychazka> m_data;

        public DuelCsszVychazkaCollection()
        {
            m_data = new List<IDuelCsszVychazka>();
        }

        public int Count => m_data.Count;

        /// <summary>
        /// Returns null instead of throwing for an index below 0 or at or above Count. With two
        /// items, Get(2) gives null.
        /// </summary>
        public IDuelCsszVychazka Get(int index)
        {
            if(index >= 0 && index < m_data.Count)
                return m_data[index];

            return null;
        }

        /// <summary>
        /// Silently ignores null, so Count only grows for real items and Get returns null only for
        /// a bad index.
        /// </summary>
        public void Add(IDuelCsszVychazka item)
        {
            if(item == null)
                return;

            m_data.Add(item);
        }
    }
}
