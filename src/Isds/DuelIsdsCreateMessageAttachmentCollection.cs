using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Collection of attachments for create message service request.
    /// </summary>
    [Guid("49DDB631-063A-472A-AD0A-804C32B20DF6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsCreateMessageAttachmentCollection")]
    public sealed class DuelIsdsCreateMessageAttachmentCollection : IDuelIsdsCreateMessageAttachmentCollection
    {
        /// <summary>
        /// Returned through COM as the request's Attachments, so callers fill it item by item with
        /// Add.
        /// </summary>
        private readonly List<IDuelIsdsCreateMessageAttachment> m_items;

        /// <summary>
        /// Initializes a new instance of the <see cref="DuelIsdsCreateMessageAttachmentCollection"/> class.
        /// </summary>
        public DuelIsdsCreateMessageAttachmentCollection()
        {
            m_items = new List<IDuelIsdsCreateMessageAttachment>();
        }

        /// <summary>
        /// Gets the attachment count in collection.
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
        public IDuelIsdsCreateMessageAttachment Get(int index)
        {
            // Out-of-range indexes return null instead of throwing, so COM clients that loop past
            // Count get a null rather than an exception.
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
        public void Add(IDuelIsdsCreateMessageAttachment item)
        {
            // Null items are silently ignored, which keeps Get from ever returning null for an
            // index below Count.
            if (item == null)
            {
                return;
            }
            m_items.Add(item);
        }
    }
}
