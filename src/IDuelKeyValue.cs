/*
 * Pairs a string key with an untyped value. The object property marshals to COM as a VARIANT, so
 * any automation type fits.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("EA976735-468E-43D9-A2A3-58C31FE57AF2")]
	public interface IDuelKeyValue
	{
		[DispId(1)]
		string Key { get; set; }

		[DispId(2)]
		object Value { get; set; }
	}
}
