/*
 * Holds IDuelIsirServiceResponse items for IDuelIsirServiceMultipleResponse.ResultData. No
 * enumerator is exposed, so callers read it with Count and Get and extend it with Add.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("A4129F28-6AA4-4A2E-9C19-62EF21FD949C")]
	public interface IDuelIsirServiceResponseCollection
	{
		[DispId(1)]
		int Count { get; }

		[DispId(2)]
		IDuelIsirServiceResponse Get(int index);

		[DispId(3)]
		void Add(IDuelIsirServiceResponse response);
	}
}
