/*
 * Input shared by EmployeeIncomeDummy and EmployeeIncomePostIncome. It holds the XML payload as a
 * string, contact and identifier strings, an environment flag and a signing-certificate
 * thumbprint.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("ef7faf50-1b38-494b-b280-0136f1e933ae")]
	public interface IDuelMpsvEmployeeIncomeServiceRequest
	{
		[DispId(1)]
		string XmlDocument { get; set; }

		[DispId(2)]
		string Email { get; set; }

		[DispId(3)]
		string Ico { get; set; }

		[DispId(4)]
		bool IsTestEnvironment { get; set; }

		[DispId(5)]
		string SignCertificateThumbprint { get; set; }
	}
}
