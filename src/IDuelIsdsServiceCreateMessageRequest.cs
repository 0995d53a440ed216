/*
 * Carries the input for CreateMessage: recipient, credentials, annotation, reference fields,
 * attachments, a text attachment and an environment flag.
 */
namespace WelreNex.Government.ComServer
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("20CE87DC-B0E7-4CC1-BAF9-57F8DAA8B293")]
	public interface IDuelIsdsServiceCreateMessageRequest
	{
		[DispId(1)]
		string RecipientId { get; set; }

		[DispId(2)]
		string UserName { get; set; }

		[DispId(3)]
		string UserPassword { get; set; }

		[DispId(4)]
		string Annotation { get; set; }

		[DispId(5)]
		string RecipientRefNumber { get; set; }

		[DispId(6)]
		string RecipientIdent { get; set; }

		[DispId(7)]
		string SenderRefNumber { get; set; }

		[DispId(8)]
		string SenderIdent { get; set; }

		/// <summary>
		/// Attachments has only a getter. Callers add items through the collection returned here
		/// rather than assigning a new one.
		/// </summary>
		[DispId(9)]
		IDuelIsdsCreateMessageAttachmentCollection Attachments { get; }
		
		[DispId(10)]
		string TextAttachment { get; set; }
		
		[DispId(11)]
		bool IsTestEnvironment { get; set; }
	}
}
