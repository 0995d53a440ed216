/*
 * Result of CreateMessage.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("66953890-3578-433B-B75D-F940F603DF12")]
	public interface IDuelIsdsServiceCreateMessageResponse
	{
		/// <summary>
		/// IsSuccess is the only read-only member. MessageId and the status and error strings also
		/// expose setters to COM callers.
		/// </summary>
		[DispId(1)]
		bool IsSuccess { get; }

		[DispId(2)]
		string MessageId { get; set; }

		[DispId(3)]
		string StatusCode { get; set; }

		[DispId(4)]
		string StatusMessage { get; set; }

		[DispId(5)]
		string ErrorMessage { get; set; }

		[DispId(6)]
		string ErrorDescription { get; set; }
	}
}
