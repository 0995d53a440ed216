/*
 * Checks an IDuelIsirServiceRequest and returns the outcome as an IDuelIsirValidationResponse
 * holding a success flag and error text.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("670D49A0-0655-434C-A44A-980FB53361C8")]
	public interface IDuelIsirRequestValidator
	{
		[DispId(1)]
		IDuelIsirValidationResponse Validate(IDuelIsirServiceRequest request);
	}
}
