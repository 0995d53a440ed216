/*
 * Describes one search hit as five read-only strings for late-bound COM callers. Hits are reached
 * through IDuelIsdsSearchItemResponseCollection.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("6C6F3E4B-AA14-4B4C-B7F7-052FE52216FF")]
	public interface IDuelIsdsSearchItemResponse
	{
		[DispId(1)]
		string Id { get; }

		[DispId(2)]
		string Type { get; }

		[DispId(3)]
		string Name { get; }

		[DispId(4)]
		string Address { get; }

		[DispId(5)]
		string Ico { get; }
	}
}
