/*
 * Ordered list of ISDS search results handed to COM clients. Add drops null items, so Count counts
 * only real entries. Get returns null instead of throwing for any index below 0 or at or above
 * Count; with two items, Get(2) gives null.
 */
using WelreNex.Gov.Isds;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isds
{
    [Guid("A95B783C-BCD4-41F7-A059-6AAF7CFAA737")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsSearchItemResponseCollection")]
    public sealed class DuelIsdsSearchItemResponseCollection : IDuelIsdsSearchItemResponseCollection
    {
        private readonly List<IDuelIsdsSearchItemResponse> m_items;

        public DuelIsdsSearchItemResponseCollection()
        {
            m_items = new List<IDuelIsdsSearchItemResponse>();
        }

        public int Count { get => m_items.Count; }

        public IDuelIsdsSearchItemResponse Get(int index)
        {
            if (index >= 0 && index < m_items.Count)
                return m_items[index];
            return null;
        }

        public void Add(IDuelIsdsSearchItemResponse item)
        {
            if (item == null)
                return;
            m_items.Add(item);
        }
    }
}
