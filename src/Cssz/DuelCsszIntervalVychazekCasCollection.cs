/*
 * Holds interval items for COM callers. Add appends non-null items in call order, Count reports
 * how many are stored, and Get reads one back by zero-based index.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszIntervalVychazekCasCollection
    /// </summary>
    [Guid("a1ae7c46-b27d-4935-a527-7b9c614cc694")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszIntervalVychazekCasCollection")]
    public class DuelCsszIntervalVychazekCasCollection : IDuelCsszIntervalVychazekCasCollection
    {
        private readonly List<IDuelCsszIntervalVychazekCas> m_data;

        public DuelCsszIntervalVychazekCasCollection()
        {
            m_data = new List<IDuelCsszIntervalVychazekCas>();
        }

        public int Count => m_data.Count;

        /// <summary>
        /// Returns null instead of throwing when index is negative or not below Count. With Count
        /// 3, Get(3) and Get(-1) both give null.
        /// </summary>
        public IDuelCsszIntervalVychazekCas Get(int index)
        {
            if(index >= 0 && index < m_data.Count)
                return m_data[index];

            return null;
        }

        public void Add(IDuelCsszIntervalVychazekCas item)
        {
            if(item == null)
                return;

            m_data.Add(item);
        }
    }
}
