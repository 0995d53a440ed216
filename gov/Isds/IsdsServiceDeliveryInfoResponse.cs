using System;
using System.Collections.Generic;

namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Doručenka datové zprávy (GetDeliveryInfo): časy dodání a doručení, stav, obálka a události.
    /// </summary>
    public sealed class IsdsServiceDeliveryInfoResponse : IsdsServiceResponse
    {
        /// <summary>
        /// Gets or sets the time the message was delivered into the recipient's box (dmDeliveryTime), null until then.
        /// </summary>
        public DateTime? DeliveryTime { get; set; }

        /// <summary>
        /// Gets or sets the time the message was accepted (dmAcceptanceTime), null until then.
        /// </summary>
        public DateTime? AcceptanceTime { get; set; }

        /// <summary>
        /// Gets or sets the message status number (dmMessageStatus, e.g. "4" delivered, "6" accepted by login).
        /// </summary>
        public string MessageStatus { get; set; }

        /// <summary>
        /// Gets or sets the message id (dmID).
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// Gets or sets the message type (dmType attribute, e.g. "V" public, "K" commercial).
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Gets or sets the subject (dmAnnotation).
        /// </summary>
        public string Annotation { get; set; }

        /// <summary>
        /// Gets or sets the sender's name (dmSender).
        /// </summary>
        public string Sender { get; set; }

        /// <summary>
        /// Gets or sets the sender's data box id (dbIDSender).
        /// </summary>
        public string SenderId { get; set; }

        /// <summary>
        /// Gets or sets the sender's box type (dmSenderType).
        /// </summary>
        public string SenderType { get; set; }

        /// <summary>
        /// Gets or sets the name of the person who sent the message (authorName of GetMessageAuthor); null when the service does not disclose it.
        /// </summary>
        public string SenderPerson { get; set; }

        /// <summary>
        /// Gets or sets the recipient's name (dmRecipient).
        /// </summary>
        public string Recipient { get; set; }

        /// <summary>
        /// Gets or sets the recipient's data box id (dbIDRecipient).
        /// </summary>
        public string RecipientId { get; set; }

        /// <summary>
        /// Gets or sets the recipient's box type (dmRecipientType).
        /// </summary>
        public string RecipientType { get; set; }

        /// <summary>
        /// Gets or sets the law of the legal title (dmLegalTitleLaw).
        /// </summary>
        public string LegalTitleLaw { get; set; }

        /// <summary>
        /// Gets or sets the paragraph of the legal title (dmLegalTitlePar).
        /// </summary>
        public string LegalTitlePar { get; set; }

        /// <summary>
        /// Gets or sets the sender's reference number (dmSenderRefNumber).
        /// </summary>
        public string SenderRefNumber { get; set; }

        /// <summary>
        /// Gets or sets the sender's file ident (dmSenderIdent).
        /// </summary>
        public string SenderIdent { get; set; }

        /// <summary>
        /// Gets or sets the recipient's reference number (dmRecipientRefNumber).
        /// </summary>
        public string RecipientRefNumber { get; set; }

        /// <summary>
        /// Gets or sets the recipient's file ident (dmRecipientIdent).
        /// </summary>
        public string RecipientIdent { get; set; }

        /// <summary>
        /// Gets or sets to whose hands (dmToHands).
        /// </summary>
        public string ToHands { get; set; }

        /// <summary>
        /// Gets or sets whether only a person entitled to read personal messages may accept it (dmPersonalDelivery).
        /// </summary>
        public string PersonalDelivery { get; set; }

        /// <summary>
        /// Gets or sets whether delivery by fiction is disabled: the opposite of dmAllowSubstDelivery.
        /// </summary>
        public string AllowSubstDeliveryDisabled { get; set; }

        /// <summary>
        /// Gets the events of the message in the service's order; never null.
        /// </summary>
        public List<IsdsDeliveryInfoEvent> Events { get; } = new List<IsdsDeliveryInfoEvent>();
    }
}
