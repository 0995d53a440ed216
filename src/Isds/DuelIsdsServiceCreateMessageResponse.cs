using System.Runtime.InteropServices;
using WelreNex.Gov.Isds;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Response got as a result from communication with Isds web service.
    /// </summary>
    [Guid("4297BE03-1C8C-4519-BFF3-6D6C7C3C68F6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsCreateMessageResponse")]
    public class DuelIsdsServiceCreateMessageResponse : IDuelIsdsServiceCreateMessageResponse
    {
        /// <summary>
        /// Gets a value indicating whether operation has been successful.
        /// </summary>
        /// <value><c>true</c> if this instance is success; otherwise, <c>false</c>.</value>
        public bool IsSuccess
        {
            // Needs both conditions: there must be no error message and a status code starting
            // with "0". A null StatusCode, as on a validation failure, counts as a failure.
            get { return string.IsNullOrEmpty(this.ErrorMessage) && (StatusCode?.StartsWith("0") ?? false); }
        }

        /// <summary>
        /// Gets or sets the message id.
        /// </summary>
        /// <value>The message id.</value>
        public string MessageId { get; set; }

        /// <summary>
        /// Gets or sets the status code.
        /// </summary>
        /// <value>The status code.</value>
        public string StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the status message.
        /// </summary>
        /// <value>The status message.</value>
        public string StatusMessage { get; set; }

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
    }
}
