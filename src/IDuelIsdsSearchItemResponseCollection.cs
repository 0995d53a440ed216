/*
 * Exposes a list of search hits to IDispatch callers. The interface has no enumerator, so callers
 * loop using Count and Get.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("964EC1F0-011E-4C38-8FE5-F8758030451E")]
	public interface IDuelIsdsSearchItemResponseCollection
	{
		[DispId(1)]
		int Count { get; }

		[DispId(2)]
		IDuelIsdsSearchItemResponse Get(int index);

		[DispId(3)]
		void Add(IDuelIsdsSearchItemResponse item);
	}
}
