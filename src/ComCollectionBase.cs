namespace WelreNex.Government.ComServer
{
    using System.Collections.Generic;

    /// <summary>
    /// Base list wrapper for COM collections. Items keep insertion order, and Add stores any value,
    /// including null, without checks.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class ComCollectionBase<TInterface>
    {
        private readonly List<TInterface> m_items = new List<TInterface>();

        /// <summary>
        /// Počet záznamů v kolekci
        /// </summary>
        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Přidání záznamu do kolekce
        /// </summary>
        /// <param name="item">Zpracovávaný objekt</param>
        public void Add(TInterface item)
        {
            m_items.Add(item);
        }

        /// <summary>
        /// Vrací na pozici index z kolekce záznamů, nebo <c>default</c> pokud není index v rozsahu
        /// </summary>
        /// <param name="index">Index hledaného záznamu</param>
        /// <returns>Požadovaný záznam</returns>
        public TInterface Get(int index)
        {
            // An out-of-range index returns default instead of throwing, so a COM caller gets null
            // or zero rather than an error.
            if (index >= 0 && index < m_items.Count)
            {
                return m_items[index];
            }
            return default(TInterface);
        }
    }
}
