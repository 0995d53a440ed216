/*
 * List of requests passed to MultipleFind. Callers build it with Add, and it is read back via
 * Count and Get.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("9D9D773D-5CF1-4CEA-800A-1DBA9218E6EF")]
	public interface IDuelIsirServiceRequestCollection
	{
		[DispId(1)]
		int Count { get; }
		
		[DispId(2)]
		IDuelIsirServiceRequest Get(int index);

		[DispId(3)]
		void Add(IDuelIsirServiceRequest request);
	}
}
