/*
 * List of IDuelIsirData records. COM callers read it through Count and Get(index) and append
 * through Add.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("C8343FC8-DA96-4B3A-9B54-D49821FFA6B8")]
	public interface IDuelIsirDataCollection
	{
		[DispId(1)]
		int Count { get; }
		
		[DispId(2)]
		IDuelIsirData Get(int index);

		[DispId(3)]
		void Add(IDuelIsirData data);
	}
}
