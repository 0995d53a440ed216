/*
 * Result of Search.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("BC41BDF0-C03C-4090-8AAD-6B78A6C0B0A3")]
	public interface IDuelIsdsServiceSearchResponse
	{
		[DispId(1)]
		bool IsSuccess { get; }

		/// <summary>
		/// TotalCount and CurrentCount are plain integers kept apart from SearchItems. The Count of
		/// SearchItems gives the number of items actually held.
		/// </summary>
		[DispId(2)]
		int TotalCount { get; }

		[DispId(3)]
		int CurrentCount { get; }

		[DispId(4)]
		string StatusCode { get; }

		[DispId(5)]
		string StatusMessage { get; }

		[DispId(6)]
		string ErrorMessage { get; }

		[DispId(7)]
		string ErrorDescription { get; }
		
		[DispId(8)]
		IDuelIsdsSearchItemResponseCollection SearchItems { get; }
	}
}
