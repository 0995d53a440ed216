/*
 * List of IDuelKeyValue pairs exposed to COM through Count, Get and Add, with no lookup by key.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("561A0939-6873-486F-9B84-3F9FBFA9C298")]
	public interface IDuelKeyValueCollection
	{
		[DispId(1)]
		int Count { get; }

		[DispId(2)]
		IDuelKeyValue Get(int index);

		[DispId(3)]
		void Add(IDuelKeyValue item);
	}
}
