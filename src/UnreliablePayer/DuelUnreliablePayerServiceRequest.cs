namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Požadavek do COM služby na status spolehlivosti/nespolehlivosti DPH poplatníka
    /// </summary>
    [Guid("09EC4353-51CB-4F91-B19B-5EABC3142AB8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.UnreliablePayerServiceRequest")]
    public sealed class DuelUnreliablePayerServiceRequest : IDuelUnreliablePayerServiceRequest
    {
        /// <summary>
        /// Holds VAT numbers in insertion order. Duplicates are kept.
        /// </summary>
        private readonly List<string> m_items;

        public DuelUnreliablePayerServiceRequest()
        {
            m_items = new List<string>();
        }

        /// <summary>
        /// Počet položek v požadavku
        /// </summary>
        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Přidání položky do požadavku
        /// </summary>
        /// <param name="vatNumber">DIČ</param>
        public void Add(string vatNumber)
        {
            // Null and empty strings are ignored, so Count counts only non-empty numbers.
            if (string.IsNullOrEmpty(vatNumber))
                return;

            m_items.Add(vatNumber);
        }

        /// <summary>
        /// Vrací položku na zadaném indexu
        /// </summary>
        /// <param name="index">Index požadované položky</param>
        /// <returns>Definice položky nebo <c>null</c> pokud je index mimo rozsah požadavku</returns>
        public string Get(int index)
        {
            // An index outside 0..Count-1 returns null instead of throwing.
            if (index < 0 || index >= m_items.Count)
            {
                return null;
            }
            return m_items[index];
        }
    }
}
