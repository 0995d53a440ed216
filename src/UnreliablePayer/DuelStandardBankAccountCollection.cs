/*
 * Append-only COM list of standard bank accounts: Add ignores null, Get returns null for any index
 * outside 0 to Count-1, and insertion order is kept.
 */
namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [Guid("4B59214E-2344-437C-A0C9-584006C4571F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.StandardBankAccountCollection")]
    public sealed class DuelStandardBankAccountCollection : IDuelStandardBankAccountCollection
    {
        private readonly List<IDuelStandardBankAccount> m_items;

        public DuelStandardBankAccountCollection()
        {
            m_items = new List<IDuelStandardBankAccount>();
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Skipping null keeps Count equal to the number of real accounts, so a null from Get
        /// always means the index was out of range.
        /// </summary>
        public void Add(IDuelStandardBankAccount bankAccount)
        {
            if (bankAccount == null)
                return;

            m_items.Add(bankAccount);
        }

        public IDuelStandardBankAccount Get(int index)
        {
            if (index < 0 || index >= Count)
                return null;

            return m_items[index];
        }
    }
}
