namespace WelreNex.Government.ComServer.Cssz
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a collection of DzmhProtokol COM data objects.
    /// </summary>
    [ProgId("DuelGovernment.CsszDzmhProtokolCollection")]
    [Guid("8E728713-4ABE-4B67-A4FE-5449BC4D8EF6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DuelCsszDzmhProtokolCollection : IDuelCsszDzmhProtokolCollection
    {
        /// <summary>
        /// Backing list for COM callers, who see it only through Count, Get and Add, so items can
        /// be appended but never removed or replaced.
        /// </summary>
        private readonly List<IDuelCsszDzmhProtokolData> m_list =
            new List<IDuelCsszDzmhProtokolData>();

        /// <summary>
        /// Gets the number of items in the collection as a 32-bit signed integer.
        /// </summary>
        public int Count => this.m_list.Count;

        /// <summary>
        /// Gets the DzmhProtokol COM data object at the specified index in the collection.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the DzmhProtokol COM data
        /// object in the collection to retrieve, as a 32-bit signed integer.
        /// </param>
        /// <returns>
        /// The DzmhProtokol COM data object at the specified index in
        /// the collection if the index is valid; otherwise, <c>null</c>.
        /// </returns>
        public IDuelCsszDzmhProtokolData Get(int index)
        {
            // Out-of-range indexes, negative ones included, return null instead of throwing, so a
            // COM client gets no exception for a bad index.
            if (index >= 0 && index < this.m_list.Count)
            {
                return this.m_list[index];
            }

            return null;
        }

        /// <summary>
        /// Adds a DzmhProtokol COM data object to the end of the collection.
        /// </summary>
        /// <param name="item">A DzmhProtokol COM data object to be
        /// added to the end of the collection.</param>
        public void Add(IDuelCsszDzmhProtokolData item)
        {
            // Null items are dropped without error, so Count counts only non-null entries and Get
            // never returns a stored null.
            if (item == null)
            {
                return;
            }

            this.m_list.Add(item);
        }
    }
}
