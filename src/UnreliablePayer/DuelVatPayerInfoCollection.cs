/*
 * Append-only COM collection of VAT payer records filled by the unreliable-payer conversion. Add
 * ignores null and Get returns null outside 0 to Count-1, so callers loop with Count and Get.
 */
namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Kolekce informací o nespolehlivých plátcích DPH
    /// </summary>
    [Guid("0CFB9F87-0E16-48AD-B06D-3E6F4BBE430C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.VatPayerInfoCollection")]
    public sealed class DuelVatPayerInfoCollection : IDuelVatPayerInfoCollection
    {
        private readonly List<IDuelVatPayerInfo> m_items;

        public DuelVatPayerInfoCollection()
        {
            m_items = new List<IDuelVatPayerInfo>();
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public void Add(IDuelVatPayerInfo vatPayerInfo)
        {
            if (vatPayerInfo == null)
                return;

            m_items.Add(vatPayerInfo);
        }

        /// <summary>
        /// For example, after three records are added, Get(0) to Get(2) return them in insertion
        /// order and Get(3) returns null.
        /// </summary>
        public IDuelVatPayerInfo Get(int index)
        {
            if (index < 0 || index >= Count)
                return null;

            return m_items[index];
        }
    }
}
