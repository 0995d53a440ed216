/*
 * Input shared by all four Foreigners operations. It has the same members as the EmployeeIncome
 * request, though the thumbprint and environment flag use swapped DispIds.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("207c481d-5a80-4c71-b936-94556b1d5e08")]
	public interface IDuelMpsvForeignersServiceRequest
	{
		[DispId(1)]
		string XmlDocument { get; set; }

		[DispId(2)]
		string Email { get; set; }

		[DispId(3)]
		string Ico { get; set; }

		[DispId(4)]
		string SignCertificateThumbprint { get; set; }

		[DispId(5)]
		bool IsTestEnvironment { get; set; }
	}
}
