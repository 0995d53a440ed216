namespace WelreNex.Government.ComServer
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;


    /// <summary>
    /// COM kolekce záznamů vyjadřující dvojice klíč/hodnota
    /// </summary>
    [Guid("273F8BAB-CF90-40A7-BA5F-15F5CFE3DE6C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelCommon.KeyValueCollection")]
    public class DuelKeyValueCollection : IDuelKeyValueCollection
    {
        /// <summary>
        /// Entries keep insertion order. Duplicate keys are allowed here, so a lookup by key is up
        /// to the caller.
        /// </summary>
        private readonly List<IDuelKeyValue> m_list;

        /// <summary>
        /// Inicializace nové kolekce
        /// </summary>
        public DuelKeyValueCollection()
        {
            m_list = new List<IDuelKeyValue>();
        }

        /// <summary>
        /// Inicializace nové kolekce s mapováním z dictionary
        /// </summary>
        /// <param name="dictionary">Zdrojový dictionary</param>
        public DuelKeyValueCollection(Dictionary<string, object> dictionary)
        {
            m_list = new List<IDuelKeyValue>();
            // Entries follow the dictionary's enumeration order, which Dictionary does not
            // guarantee to be sorted or stable across inserts.
            MapFromDictionary(dictionary);
        }

        /// <summary>
        /// Počet záznamů v kolekci
        /// </summary>
        public int Count
        {
            get { return m_list.Count; }
        }

        /// <summary>
        /// Přídání nového položky záznamu do kolekce
        /// </summary>
        /// <param name="item">Datová položka ve tvaru dvojice klíč/hodnota</param>
        public void Add(IDuelKeyValue item)
        {
            // Null items are dropped without error, so Count reflects only the non-null items that
            // were added.
            if (item == null)
                return;

            m_list.Add(item);
        }

        /// <summary>
        /// Vrací požadovaný záznam na základě zadaného indexu
        /// </summary>
        /// <param name="index">Index požadovaného záznamu</param>
        /// <returns>Instance vyhledaného záznamu na základě indexu</returns>
        public IDuelKeyValue Get(int index)
        {
            // An index outside 0..Count-1 returns null instead of throwing. For example,
            // Get(Count) on two items yields null.
            if (index < 0 || index >= m_list.Count)
                return null;

            return m_list[index];
        }

        private void MapFromDictionary(Dictionary<string, object> dictionary)
        {
            // Each pair becomes a new DuelKeyValue. The Value object itself is shared, not cloned.
            foreach (var keyValuePair in dictionary)
            {
                var keyValue = new DuelKeyValue
                {
                    Key = keyValuePair.Key,
                    Value = keyValuePair.Value
                };
                m_list.Add(keyValue);
            }
        }
    }
}
