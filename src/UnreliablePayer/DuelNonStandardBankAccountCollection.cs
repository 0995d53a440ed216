/*
 * Append-only COM list of non-standard bank accounts: Add drops null, and Get returns null instead
 * of throwing, so COM callers loop with Count and Get.
 */
namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [Guid("9C565A26-FDF4-472C-AFE4-3406D59F8792")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.NonStandardBankAccountCollection")]
    public sealed class DuelNonStandardBankAccountCollection : IDuelNonStandardBankAccountCollection
    {
        private readonly List<IDuelNonStandardBankAccount> m_items;

        public DuelNonStandardBankAccountCollection()
        {
            m_items = new List<IDuelNonStandardBankAccount>();
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public void Add(IDuelNonStandardBankAccount bankAccount)
        {
            if (bankAccount == null)
                return;

            m_items.Add(bankAccount);
        }

        public IDuelNonStandardBankAccount Get(int index)
        {
            // Accepts 0 to Count-1; with Count 2, both Get(2) and Get(-1) return null. Because Add
            // rejects null, a null result can only mean the index was out of range.
            if (index < 0 || index >= Count)
                return null;

            return m_items[index];
        }
    }
}
