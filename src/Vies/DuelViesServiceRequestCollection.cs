namespace WelreNex.Government.ComServer.Vies
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Kolekce požadavků do VIES pro zjištění platnosti daňového čísla
    /// </summary>
    [Guid("5794111F-B678-4BDE-B129-94151C05C858")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.ViesServiceRequestCollection")]
    public class DuelViesServiceRequestCollection : IDuelViesServiceRequestCollection
    {
        /// <summary>
        /// Stores only non-null requests, in insertion order.
        /// </summary>
        private readonly List<IDuelViesServiceRequest> m_data;

        /// <summary>
        /// Inicializace nové kolekce strejí pády do VIES
        /// </summary>
        public DuelViesServiceRequestCollection()
        {
            m_data = new List<IDuelViesServiceRequest>();
        }

        /// <summary>
        /// Počet požadavků v kolekci
        /// </summary>
        public int Count
        {
            get { return m_data.Count; }
        }

        /// <summary>
        /// Vrací záznam na základě indexu
        /// </summary>
        /// <param name="index">Index záznamu</param>
        /// <returns>Instance výsledného záznamu</returns>
        /// <remarks>
        /// Pokud zadaný index je mimo rozsah dat, pak je vrácena hodnota <c>null</c>
        /// </remarks>
        public IDuelViesServiceRequest Get(int index)
        {
            // An out-of-range index returns null instead of throwing. COM callers should check the
            // result, or loop from 0 to Count-1.
            if (index < 0 || index >= m_data.Count)
                return null;

            return m_data[index];
        }

        /// <summary>
        /// Přidání nového požadavku do kolekce
        /// </summary>
        /// <param name="item">Instance přidávaného požadavku</param>
        public void Add(IDuelViesServiceRequest item)
        {
            // A null item is ignored without error, so the number of Add calls can exceed Count.
            if (item == null)
                return;

            m_data.Add(item);
        }
    }
}
