using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Collection of delivery info events.
    /// </summary>
    [Guid("6FE24DD2-0140-4E6C-9A55-EBF4C902E9E4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsDeliveryInfoEventCollection")]
    public class DuelIsdsDeliveryInfoEventCollection : IDuelIsdsDeliveryInfoEventCollection
    {
        /// <summary>
        /// Filled by the delivery-info mapping in the service's event order.
        /// </summary>
        private readonly List<IDuelIsdsDeliveryInfoEvent> m_items;

        /// <summary>
        /// Initializes a new instance of the <see cref="DuelIsdsDeliveryInfoEventCollection"/> class.
        /// </summary>
        public DuelIsdsDeliveryInfoEventCollection()
        {
            m_items = new List<IDuelIsdsDeliveryInfoEvent>();
        }

        /// <summary>
        /// Gets the event count in collection.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Gets the item on the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public IDuelIsdsDeliveryInfoEvent Get(int index)
        {
            // Out-of-range indexes return null instead of throwing, which matches the attachment
            // collection.
            if (index >= 0 && index < m_items.Count)
            {
                return m_items[index];
            }
            return null;
        }

        /// <summary>
        /// Adds the specified item to collection.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(IDuelIsdsDeliveryInfoEvent item)
        {
            // Null events are ignored, so every index below Count holds an item.
            if (item == null)
            {
                return;
            }
            m_items.Add(item);
        }
    }
}
