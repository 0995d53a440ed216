/*
 * Result of the EmployeeIncome operations as five writable strings. Status and errors are text;
 * this interface has no boolean success flag.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("a4773448-b5ed-4850-8713-581eeed1d40f")]
	public interface IDuelMpsvEmployeeIncomeServiceResponse
	{
		[DispId(1)]
		string Status { get; set; }

		[DispId(2)]
		string Id { get; set; }

		[DispId(3)]
		string DataError { get; set; }

		[DispId(4)]
		string ErrorMessageShort { get; set; }

		[DispId(5)]
		string ErrorMessageLong { get; set; }
	}
}
