/*
 * Result of SignedDeliveryInfo: a byte array Signature plus status and error strings, all
 * read-only.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("42EECC99-0269-4F3B-B79E-2995328F6937")]
	public interface IDuelIsdsServiceSignedDeliveryInfoResponse
	{
		[DispId(1)]
		bool IsSuccess { get; }

		/// <summary>
		/// A byte array crosses COM as a SAFEARRAY of bytes.
		/// </summary>
		[DispId(2)]
		byte[] Signature { get; }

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
