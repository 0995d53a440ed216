/*
 * Ordered list of COM error objects, used for each error category in DuelEpoServiceErrorResponse.
 * Add ignores null items, and Get returns null instead of throwing for any index outside
 * 0..Count-1; with three items, Get(3) gives null.
 */
using WelreNex.Gov.Epo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Epo
{
    [Guid("8E8B262F-20FE-496C-8CEB-23BF2FB0E815")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.EpoServiceErrorCollection")]
    public sealed class DuelEpoServiceErrorCollection : IDuelEpoServiceErrorCollection
    {
        private readonly List<IDuelEpoServiceError> m_errors;

        public DuelEpoServiceErrorCollection()
        {
            m_errors = new List<IDuelEpoServiceError>();
        }

        public int Count { get => m_errors.Count; }

        public IDuelEpoServiceError Get(int index)
        {
            if (index >= 0 && index < m_errors.Count)
                return m_errors[index];
            return null;
        }

        public void Add(IDuelEpoServiceError item)
        {
            if (item == null)
                return;
            m_errors.Add(item);
        }
    }
}
