/*
 * Append-only list of IDuelIsirData exposed to COM through Count, Get and Add. It ignores null
 * additions and answers out-of-range reads with null instead of throwing.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("38946EE8-94D9-4443-98C1-7B2FA91A3A0F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirDataCollection")]
    public class DuelIsirDataCollection : IDuelIsirDataCollection
    {
        private readonly List<IDuelIsirData> m_data;

        public DuelIsirDataCollection()
        {
            this.m_data = new List<IDuelIsirData>();
        }

        public int Count => this.m_data.Count;

        public IDuelIsirData Get(int index)
        {
            // Any index outside 0 to Count-1, including a negative one, returns null. For example,
            // with Count 2, Get(2) returns null and no exception reaches the COM caller.
            if (index >= 0 && index < this.m_data.Count)
            {
                return this.m_data[index];
            }

            return null;
        }

        public void Add(IDuelIsirData item)
        {
            if (item == null)
            {
                return;
            }

            this.m_data.Add(item);
        }
    }
}
