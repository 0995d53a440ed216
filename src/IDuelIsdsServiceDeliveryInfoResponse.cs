/*
 * Read-only view of a message returned by DeliveryInfo. It holds status and error fields, sender
 * and recipient data, reference numbers, delivery options and an event list.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("DA8CC802-C1B2-409B-BB4D-0DAFC38DF094")]
	public interface IDuelIsdsServiceDeliveryInfoResponse
	{
		[DispId(1)]
		bool IsSuccess { get; }

		/// <summary>
		/// DateTime is a value type and cannot be null, so this value alone cannot show that no
		/// delivery time exists. IsDeliveryTimeSpecified is exposed beside it.
		/// </summary>
		[DispId(2)]
		DateTime DeliveryTime { get; }

		[DispId(3)]
		bool IsDeliveryTimeSpecified { get; }

		/// <summary>
		/// AcceptanceTime has the same limit and is accompanied by IsAcceptanceTimeSpecified.
		/// </summary>
		[DispId(4)]
		DateTime AcceptanceTime { get; }

		[DispId(5)]
		bool IsAcceptanceTimeSpecified { get; }

		[DispId(6)]
		string MessageStatus { get; }

		[DispId(7)]
		string StatusCode { get; }

		[DispId(8)]
		string StatusMessage { get; }

		[DispId(9)]
		string Annotation { get; }

		[DispId(10)]
		string MessageId { get; }

		[DispId(11)]
		string MessageType { get; }

		[DispId(12)]
		string Sender { get; }

		[DispId(13)]
		string SenderId { get; }

		[DispId(14)]
		string SenderType { get; }

		[DispId(15)]
		string SenderPerson { get; }

		[DispId(16)]
		string Recipient { get; }

		[DispId(17)]
		string RecipientId { get; }

		[DispId(18)]
		string RecipientType { get; }

		[DispId(19)]
		string LegalTitleLaw { get; }

		[DispId(20)]
		string LegalTitlePar { get; }

		[DispId(21)]
		string SenderRefNumber { get; }

		[DispId(22)]
		string SenderIdent { get; }

		[DispId(23)]
		string RecipientRefNumber { get; }

		[DispId(24)]
		string RecipientIdent { get; }

		[DispId(25)]
		string ToHands { get; }

		/// <summary>
		/// PersonalDelivery and AllowSubstDeliveryDisabled are strings, not booleans, so callers
		/// compare text rather than test a flag.
		/// </summary>
		[DispId(26)]
		string PersonalDelivery { get; }

		[DispId(27)]
		string AllowSubstDeliveryDisabled { get; }

		[DispId(28)]
		string ErrorMessage { get; }

		[DispId(29)]
		string ErrorDescription { get; }
		
		[DispId(30)]
		IDuelIsdsDeliveryInfoEventCollection Events { get; }
	}
}
