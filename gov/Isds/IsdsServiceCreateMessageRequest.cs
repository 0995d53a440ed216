using System.Collections.Generic;

namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Požadavek na odeslání datové zprávy (CreateMessage).
    /// </summary>
    public sealed class IsdsServiceCreateMessageRequest : IsdsServiceRequest
    {
        private readonly List<IsdsServiceAttachment> m_attachments = new List<IsdsServiceAttachment>();

        /// <summary>
        /// Initializes a new instance of the <see cref="IsdsServiceCreateMessageRequest"/> class.
        /// </summary>
        /// <param name="isTestEnvironment"><c>true</c> pro testovací systém ISDS</param>
        public IsdsServiceCreateMessageRequest(bool isTestEnvironment)
            : base(isTestEnvironment)
        {
        }

        /// <summary>
        /// Gets or sets the id of the recipient's data box (dbIDRecipient).
        /// </summary>
        public string RecipientId { get; set; }

        /// <summary>
        /// Gets or sets the subject of the message (dmAnnotation).
        /// </summary>
        public string Annotation { get; set; }

        /// <summary>
        /// Gets or sets the recipient's reference number (dmRecipientRefNumber).
        /// </summary>
        public string RecipientRefNumber { get; set; }

        /// <summary>
        /// Gets or sets the recipient's file ident (dmRecipientIdent).
        /// </summary>
        public string RecipientIdent { get; set; }

        /// <summary>
        /// Gets or sets the sender's reference number (dmSenderRefNumber).
        /// </summary>
        public string SenderRefNumber { get; set; }

        /// <summary>
        /// Gets or sets the sender's file ident (dmSenderIdent).
        /// </summary>
        public string SenderIdent { get; set; }

        /// <summary>
        /// Gets the attachments in the order they are sent; the first one is the main document.
        /// </summary>
        public IReadOnlyList<IsdsServiceAttachment> Attachments => m_attachments;

        /// <summary>
        /// Přidá přílohu na konec zprávy.
        /// </summary>
        /// <param name="attachment">Příloha</param>
        public void AddAttachment(IsdsServiceAttachment attachment)
        {
            m_attachments.Add(attachment);
        }
    }
}
