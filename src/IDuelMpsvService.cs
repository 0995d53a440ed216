/*
 * Groups two request families. EmployeeIncome calls take and return the EmployeeIncome types, and
 * Foreigners calls take and return the Foreigners types.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("e53be51c-e0cb-4982-be21-801046b687b7")]
	public interface IDuelMpsvService
	{
		/// <summary>
		/// EmployeeIncomeDummy and EmployeeIncomePostIncome share one request type, so the same
		/// filled object can be passed to both.
		/// </summary>
		[DispId(1)]
		IDuelMpsvEmployeeIncomeServiceResponse EmployeeIncomeDummy(IDuelMpsvEmployeeIncomeServiceRequest request);

		[DispId(2)]
		IDuelMpsvEmployeeIncomeServiceResponse EmployeeIncomePostIncome(IDuelMpsvEmployeeIncomeServiceRequest request);

		/// <summary>
		/// The four Foreigners methods likewise share one request type and one response type.
		/// </summary>
		[DispId(3)]
		IDuelMpsvForeignersServiceResponse ForeignersDummy(IDuelMpsvForeignersServiceRequest request);

		[DispId(4)]
		IDuelMpsvForeignersServiceResponse ForeignersInformation(IDuelMpsvForeignersServiceRequest request);

		[DispId(5)]
		IDuelMpsvForeignersServiceResponse ForeignersCommunicationBegin(IDuelMpsvForeignersServiceRequest request);

		[DispId(6)]
		IDuelMpsvForeignersServiceResponse ForeignersCommunicationEnd(IDuelMpsvForeignersServiceRequest request);
	}
}
