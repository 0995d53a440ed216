/*
 * Describes one bank account entry with a number and two dates. IsDatOfEndSpecified sits beside
 * DateOfEnd, as a DateTime cannot itself be null.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("8EA0A863-AE21-4707-9889-13E352E5DCE1")]
	public interface IDuelNonStandardBankAccount
	{
		[DispId(1)]
		DateTime DateOfPublic { get; set; }

		[DispId(2)]
		DateTime DateOfEnd { get; set; }

		[DispId(3)]
		bool IsDatOfEndSpecified { get; set; }

		[DispId(4)]
		string Number { get; set; }
	}
}
