/*
 * Result of the Foreigners operations. Unlike the EmployeeIncome response it has DataCode and no
 * Id, and all members are writable strings.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("4818d06d-a407-4a17-a824-1e0c8d87b1e7")]
	public interface IDuelMpsvForeignersServiceResponse
	{
		[DispId(1)]
		string Status { get; set; }

		[DispId(3)]
		string DataError { get; set; }

		[DispId(4)]
		string DataCode { get; set; }

		[DispId(5)]
		string ErrorMessageShort { get; set; }

		[DispId(6)]
		string ErrorMessageLong { get; set; }
	}
}
