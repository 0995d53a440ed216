namespace WelreNex.Government.ComServer.Vies
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Kolekce obsahující odpovědi ze služby kontrolující platné VIES čísla
    /// </summary>
    [Guid("88D97D17-6FFA-4673-BB11-F5304F86A683")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.ViesServiceResponseCollection")]
    public sealed class DuelViesServiceResponseCollection : IDuelViesServiceResponseCollection
    {
        /// <summary>
        /// Holds the per-request results in the order they were added, with no nulls.
        /// </summary>
        private readonly List<IDuelViesServiceResponse> m_data;
        /// <summary>
        /// Inicializace nové kolekce
        /// </summary>
        public DuelViesServiceResponseCollection()
        {
            m_data = new List<IDuelViesServiceResponse>();
        }

        /// <summary>
        /// Počet záznamů v kolekci
        /// </summary>
        public int Count
        {
            get { return m_data.Count; }   
        }

        /// <summary>
        /// Vrací záznam pro požadovaný index
        /// </summary>
        /// <param name="index">Hledaný index</param>
        /// <returns>Instance požadovaného záznamu nebo <c>null</c> pokud index je mimo rozsah kolekce</returns>
        public IDuelViesServiceResponse Get(int index)
        {
            // Returns null for any index outside 0..Count-1. For example, Get(-1) yields null.
            if (index < 0 || index >= m_data.Count)
                return null;

            return m_data[index];
        }

        /// <summary>
        /// Přídání nového záznamu do kolekce
        /// </summary>
        /// <param name="item">Instance vkládané položky</param>
        public void Add(IDuelViesServiceResponse item)
        {
            // A null item is skipped, which keeps every stored entry non-null for COM readers.
            if (item == null)
                return;

            m_data.Add(item);
        }
    }
}
