/*
 * Append-only list of per-request responses that ToComMultipleResponse fills in result order and
 * that DuelIsirServiceMultipleResponse exposes as ResultData.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("90E85836-6AD4-4F35-B38A-DCBB569E8B55")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirServiceResponseCollection")]
    public class DuelIsirServiceResponseCollection : IDuelIsirServiceResponseCollection
    {
        private readonly List<IDuelIsirServiceResponse> m_data;

        public DuelIsirServiceResponseCollection()
        {
            this.m_data = new List<IDuelIsirServiceResponse>();
        }

        public int Count => this.m_data.Count;

        public IDuelIsirServiceResponse Get(int index)
        {
            // An index outside 0 to Count-1 returns null rather than throwing.
            if (index >= 0 && index < this.m_data.Count)
            {
                return this.m_data[index];
            }

            return null;
        }

        public void Add(IDuelIsirServiceResponse item)
        {
            // Null items are ignored, so Count counts only the non-null responses.
            if (item == null)
            {
                return;
            }

            this.m_data.Add(item);
        }
    }
}
