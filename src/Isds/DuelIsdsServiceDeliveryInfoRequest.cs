using System.Runtime.InteropServices;
using WelreNex.Gov.Isds;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Request for DeliveryInfo api call.
    /// </summary>
    [Guid("E3943C00-1C94-45ED-BF42-353DDD1DA97D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsDeliveryInfoRequest")]
    public sealed class DuelIsdsServiceDeliveryInfoRequest : IDuelIsdsServiceDeliveryInfoRequest
    {
        /// <summary>
        /// Gets or sets the message id.
        /// </summary>
        /// <value>The message id.</value>
        public string MessageId { get; set; }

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
        /// Gets or sets a value whether a message is send into test or production environment.
        /// </summary>
        /// <value><c>true</c> if [test environment] is enabled; otherwise, <c>false</c>.</value>
        public bool IsTestEnvironment { get; set; }
    }
}
