/*
 * Read-only result of CheckLogin. IsSuccess and IsLoginOk are two separate booleans, exposed next
 * to the status and error strings.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("B07F64A1-77E1-4FE8-A512-02647BD36205")]
	public interface IDuelIsdsServiceCheckLoginResponse
	{
		[DispId(1)]
		bool IsSuccess { get; }

		[DispId(2)]
		bool IsLoginOk { get; }

		[DispId(3)]
		string StatusCode { get; }

		[DispId(4)]
		string StatusMessage { get; }

		[DispId(5)]
		string ErrorMessage { get; }

		[DispId(6)]
		string ErrorDescription { get; }
	}
}
