/*
 * Find handles one request. MultipleFind takes a collection of requests and returns one combined
 * response holding a response collection.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("B3282A86-469E-40E1-81CB-DC0C0159C0D2")]
	public interface IDuelIsirService
	{
		[DispId(1)]
		IDuelIsirServiceResponse Find(IDuelIsirServiceRequest request);

		[DispId(2)]
		IDuelIsirServiceMultipleResponse MultipleFind(IDuelIsirServiceRequestCollection requests);
	}
}
