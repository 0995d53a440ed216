/*
 * Input for Search: free text, credentials and an environment flag. All are writable, so the COM
 * caller sets them before calling Search.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("A6E60232-1590-4464-BD98-50848DD28C47")]
	public interface IDuelIsdsServiceSearchRequest
	{
		[DispId(1)]
		string SearchText { get; set; }

		[DispId(2)]
		string UserName { get; set; }

		[DispId(3)]
		string UserPassword { get; set; }

		[DispId(4)]
		bool IsTestEnvironment { get; set; }
	}
}
