/*
 * Result of one Find, or one item inside a MultipleFind response. Every member here is writable
 * through COM.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("DECBD2E5-1EAA-44EA-8753-B7D45E02E458")]
	public interface IDuelIsirServiceResponse
	{
		[DispId(1)]
		bool IsSuccess { get; set; }

		/// <summary>
		/// RecordsCount, SynchronizationDate, OutputRelevationResult and ErrorCode each have an
		/// Is...Specified flag. InputRelevationResult has none.
		/// </summary>
		[DispId(2)]
		int RecordsCount { get; set; }

		[DispId(3)]
		bool IsRecordsCountSpecified { get; set; }

		[DispId(4)]
		DateTime SynchronizationDate { get; set; }

		[DispId(5)]
		bool IsSynchronizationDateSpecified { get; set; }

		[DispId(6)]
		string InputRelevationResult { get; set; }

		[DispId(7)]
		string OutputRelevationResult { get; set; }

		[DispId(8)]
		bool IsOutputRelevationResultSpecified { get; set; }

		[DispId(9)]
		string ErrorCode { get; set; }

		[DispId(10)]
		bool IsErrorCodeSpecified { get; set; }

		[DispId(11)]
		string ErrorMessage { get; set; }

		[DispId(12)]
		string ErrorDescription { get; set; }

		[DispId(13)]
		IDuelIsirDataCollection ResultData { get; set; }

		/// <summary>
		/// BestResult is a single IDuelIsirData exposed alongside the full ResultData collection.
		/// </summary>
		[DispId(14)]
		IDuelIsirData BestResult { get; set; }

		[DispId(15)]
		string RequestId { get; set; }
	}
}
