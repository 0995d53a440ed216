/*
 * Outcome of IDuelIsirRequestValidator.Validate. IsSuccess is read-only, while ValidationError can
 * also be set by COM callers.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("D7D5D5E1-D1CA-478F-BCDC-9B85D040B07B")]
	public interface IDuelIsirValidationResponse
	{
		[DispId(1)]
		bool IsSuccess { get; }

		[DispId(2)]
		string ValidationError { get; set; }
	}
}
