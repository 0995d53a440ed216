/*
 * Identifies one message by MessageId, plus credentials and an environment flag. The same request
 * type feeds both DeliveryInfo and SignedDeliveryInfo.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("83FB001C-7671-4F61-9612-CB950B22A36E")]
	public interface IDuelIsdsServiceDeliveryInfoRequest
	{
		[DispId(1)]
		string MessageId { get; set; }

		[DispId(2)]
		string UserName { get; set; }

		[DispId(3)]
		string UserPassword { get; set; }

		[DispId(4)]
		bool IsTestEnvironment { get; set; }
	}
}
