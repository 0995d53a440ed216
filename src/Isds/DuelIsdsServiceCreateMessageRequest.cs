using System.Runtime.InteropServices;
using WelreNex.Gov.Isds;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Request for communication with Isds web service.
    /// </summary>
    [Guid("983AEE05-8953-49EF-BF41-13D4A2E1E3D3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsCreateMessageRequest")]
    public sealed class DuelIsdsServiceCreateMessageRequest : IDuelIsdsServiceCreateMessageRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DuelIsdsServiceCreateMessageRequest"/> class.
        /// </summary>
        public DuelIsdsServiceCreateMessageRequest()
        {
            // Always non-null, because Attachments is get-only and both mapping and validation
            // iterate it without null checks.
            Attachments = new DuelIsdsCreateMessageAttachmentCollection();
        }

        /// <summary>
        /// Gets or sets a box id for message delivery.
        /// </summary>
        /// <value>The box id of recipient.</value>
        public string RecipientId { get; set; }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        /// <value>The user name.</value>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the user password.
        /// </summary>
        /// <value>The user password.</value>
        public string UserPassword { get; set; }

        /// <summary>
        /// Gets or sets the annotation.
        /// </summary>
        /// <value>The annotation.</value>
        public string Annotation { get; set; }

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
        /// Gets the attachments.
        /// </summary>
        /// <value>The attachments.</value>
        public IDuelIsdsCreateMessageAttachmentCollection Attachments { get; }

        /// <summary>
        /// Gets or sets the text attachment.
        /// </summary>
        /// <value>The text attachment.</value>
        public string TextAttachment { get; set; }

        /// <summary>
        /// Gets or sets a value whether a message is send into test or production environment.
        /// </summary>
        /// <value><c>true</c> if [test environment] is enabled; otherwise, <c>false</c>.</value>
        public bool IsTestEnvironment { get; set; }
    }
}
