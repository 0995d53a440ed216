using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Delivery-info result handed to COM clients. Times that are not specified appear as
    /// DateTime.MinValue together with a false flag.
    /// </summary>
    [Guid("E1290890-1648-4798-AEE1-45CC13303D40")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsDeliveryInfoResponse")]
    public class DuelIsdsServiceDeliveryInfoResponse : IDuelIsdsServiceDeliveryInfoResponse
    {
        /// <summary>
        /// Events is created here and exposed read-only, so it is never null, even on
        /// validation-error responses that carry no service data.
        /// </summary>
        public DuelIsdsServiceDeliveryInfoResponse()
        {
            Events = new DuelIsdsDeliveryInfoEventCollection();
        }
        /// <summary>
        /// Gets a value indicating whether this instance is success.
        /// </summary>
        /// <value><c>true</c> if this instance is success; otherwise, <c>false</c>.</value>
        public bool IsSuccess
        {
            // Success looks only at ErrorMessage; StatusCode is not checked here, unlike in the
            // create-message response.
            get { return String.IsNullOrEmpty(this.ErrorMessage); }
        }

        /// <summary>
        /// Gets or sets the delivery time.
        /// </summary>
        /// <value>The delivery time.</value>
        public DateTime DeliveryTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is delivery time specified.
        /// </summary>
        /// <value><c>true</c> if this instance is delivery time specified; otherwise, <c>false</c>.</value>
        public bool IsDeliveryTimeSpecified { get; set; }

        /// <summary>
        /// Gets or sets the acceptance time.
        /// </summary>
        /// <value>The acceptance time.</value>
        public DateTime AcceptanceTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is acceptance time specified.
        /// </summary>
        /// <value><c>true</c> if this instance is acceptance time specified; otherwise, <c>false</c>.</value>
        public bool IsAcceptanceTimeSpecified { get; set; }

        /// <summary>
        /// Gets or sets the message status.
        /// </summary>
        /// <value>The message status.</value>
        public string MessageStatus { get; set; }

        /// <summary>
        /// Gets or sets the status code returned from Isds web service call.
        /// </summary>
        /// <value>The status code from Isds call.</value>
        public string StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the status message returned from Isds web service call.
        /// </summary>
        /// <value>The status message from Isds call.</value>
        public string StatusMessage { get; set; }

        /// <summary>
        /// Gets or sets the annotation.
        /// </summary>
        /// <value>The annotation.</value>
        public string Annotation { get; set; }

        /// <summary>
        /// Gets or sets the message id.
        /// </summary>
        /// <value>The message id.</value>
        public string MessageId { get; set; }

        /// <summary>
        /// Gets or sets the type of the message.
        /// </summary>
        /// <value>The type of the message.</value>
        public string MessageType { get; set; }

        /// <summary>
        /// Gets or sets the sender.
        /// </summary>
        /// <value>The sender.</value>
        public string Sender { get; set; }

        /// <summary>
        /// Gets or sets the sender id.
        /// </summary>
        /// <value>The sender id.</value>
        public string SenderId { get; set; }

        /// <summary>
        /// Gets or sets the type of the sender.
        /// </summary>
        /// <value>The type of the sender.</value>
        public string SenderType { get; set; }

        /// <summary>
        /// Gets or sets the sender person.
        /// </summary>
        /// <value>The sender person.</value>
        public string SenderPerson { get; set; }

        /// <summary>
        /// Gets or sets the recipient.
        /// </summary>
        /// <value>The recipient.</value>
        public string Recipient { get; set; }

        /// <summary>
        /// Gets or sets the recipient id.
        /// </summary>
        /// <value>The recipient id.</value>
        public string RecipientId { get; set; }

        /// <summary>
        /// Gets or sets the type of the recipient.
        /// </summary>
        /// <value>The type of the recipient.</value>
        public string RecipientType { get; set; }

        /// <summary>
        /// Gets or sets the legal title law.
        /// </summary>
        /// <value>The legal title law.</value>
        public string LegalTitleLaw { get; set; }

        /// <summary>
        /// Gets or sets the legal title par.
        /// </summary>
        /// <value>The legal title par.</value>
        public string LegalTitlePar { get; set; }

        /// <summary>
        /// Gets or sets the sender ref number.
        /// </summary>
        /// <value>The sender ref number.</value>
        public string SenderRefNumber { get; set; }

        /// <summary>
        /// Gets or sets the sender ident.
        /// </summary>
        /// <value>The sender ident.</value>
        public string SenderIdent { get; set; }

        /// <summary>
        /// Gets or sets the recipient ref number.
        /// </summary>
        /// <value>The recipient ref number.</value>
        public string RecipientRefNumber { get; set; }

        /// <summary>
        /// Gets or sets the recipient ident.
        /// </summary>
        /// <value>The recipient ident.</value>
        public string RecipientIdent { get; set; }

        /// <summary>
        /// Gets or sets to hands.
        /// </summary>
        /// <value>To hands.</value>
        public string ToHands { get; set; }

        /// <summary>
        /// Gets or sets the personal delivery.
        /// </summary>
        /// <value>The personal delivery.</value>
        public string PersonalDelivery { get; set; }

        /// <summary>
        /// Gets or sets the allow substitute delivery disabled.
        /// </summary>
        /// <value>The allow subst delivery disabled.</value>
        public string AllowSubstDeliveryDisabled { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the error description.
        /// </summary>
        /// <value>The error description.</value>
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Has a getter only; callers add events to the collection, but they cannot replace it.
        /// </summary>
        public IDuelIsdsDeliveryInfoEventCollection Events { get; }
    }
}
