/*
 * Keeps IDuelCsszDzmhChybaData items in insertion order for COM clients. Add drops null items, so
 * every stored entry is non-null and Get returns null only for a bad index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
	/// <summary>
	/// Implementace rozhraní IDuelCsszDzmhChybaCollection.
	/// </summary>
	[Guid("35899f45-4d15-4f41-8a31-d3f3a4777cbc")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("DuelGovernment.CsszDzmhChybaCollection")]
	public class DuelCsszDzmhChybaCollection : IDuelCsszDzmhChybaCollection
	{
		/// <inheritdoc />
		public int Count { get => m_list.Count; }

		/// <inheritdoc />
		public IDuelCsszDzmhChybaData Get(int index) 
		{ 
			// Out-of-range lookups return null rather than throwing; with Count 2, both Get(2) and
			// Get(-1) give null.
			if(index >= 0 && index < m_list.Count) 
				return m_list[index]; 
			return null; 
		}

		/// <inheritdoc />
		public void Add(IDuelCsszDzmhChybaData item) 
		{ 
			if(item == null) 
				return; 
			m_list.Add(item); 
		}

		private readonly List<IDuelCsszDzmhChybaData> m_list = new List<IDuelCsszDzmhChybaData>();
	}
}
