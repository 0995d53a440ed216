/*
 * Append-only request list that COM clients fill and pass to DuelIsirService.MultipleFind, which
 * reads it by index from 0 to Count-1.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("E9364F9A-3329-4180-AEC0-34E6F1816022")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirServiceRequestCollection")]
    public class DuelIsirServiceRequestCollection : IDuelIsirServiceRequestCollection
    {
        private readonly List<IDuelIsirServiceRequest> m_data;

        public DuelIsirServiceRequestCollection()
        {
            this.m_data = new List<IDuelIsirServiceRequest>();
        }

        public int Count => this.m_data.Count;

        /// <summary>
        /// An index outside 0 to Count-1 returns null rather than throwing.
        /// </summary>
        public IDuelIsirServiceRequest Get(int index)
        {
            if (index >= 0 && index < this.m_data.Count)
            {
                return this.m_data[index];
            }

            return null;
        }

        public void Add(IDuelIsirServiceRequest request)
        {
            // Null requests are skipped, so Count reflects only real entries and every in-range
            // Get returns a request.
            if (request == null)
            {
                return;
            }

            this.m_data.Add(request);
        }
    }
}
