/*
 * Holds the credentials and environment flag passed to CheckLogin. All three properties have
 * setters, so the COM caller fills them before the call.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("89FF265D-305E-4FBF-B53A-1172A07B5549")]
	public interface IDuelIsdsServiceCheckLoginRequest
	{
		[DispId(1)]
		string UserName { get; set; }

		[DispId(2)]
		string UserPassword { get; set; }

		[DispId(3)]
		bool IsTestEnvironment { get; set; }
	}
}
