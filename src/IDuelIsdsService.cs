/*
 * Declares the operations a COM client calls. Each takes a request object and returns its own
 * response object.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("0B65E7BB-CCBF-475C-AB82-B4543E1C7474")]
	public interface IDuelIsdsService
	{
		[DispId(1)]
		IDuelIsdsServiceCreateMessageResponse CreateMessage(IDuelIsdsServiceCreateMessageRequest request);

		[DispId(2)]
		IDuelIsdsServiceSearchResponse Search(IDuelIsdsServiceSearchRequest request);

		[DispId(3)]
		IDuelIsdsServiceDeliveryInfoResponse DeliveryInfo(IDuelIsdsServiceDeliveryInfoRequest request);

		/// <summary>
		/// SignedDeliveryInfo takes the same request type as DeliveryInfo. Its response carries a
		/// byte array Signature instead of the parsed delivery fields.
		/// </summary>
		[DispId(4)]
		IDuelIsdsServiceSignedDeliveryInfoResponse SignedDeliveryInfo(IDuelIsdsServiceDeliveryInfoRequest request);

		[DispId(5)]
		IDuelIsdsServiceCheckLoginResponse CheckLogin(IDuelIsdsServiceCheckLoginRequest request);
	}
}
