/*
 * Combined result of MultipleFind.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("A42EFF86-EA44-4F54-964E-1365874D38AD")]
	public interface IDuelIsirServiceMultipleResponse
	{
		/// <summary>
		/// IsSuccess and IsAllRequestSuccess are separate flags. ResultData holds
		/// IDuelIsirServiceResponse items, each carrying its own RequestId.
		/// </summary>
		[DispId(1)]
		bool IsSuccess { get; set; }

		[DispId(2)]
		bool IsAllRequestSuccess { get; set; }

		[DispId(3)]
		int RequestCount { get; set; }
		
		[DispId(4)]
		IDuelIsirServiceResponseCollection ResultData { get; }

		[DispId(5)]
		string ErrorMessage { get; set; }

		[DispId(6)]
		string ErrorDescription { get; set; }
	}
}
