using System.Runtime.InteropServices;
using WelreNex.Gov.Isds;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Request for communication wih Isds web service.
    /// </summary>
    [Guid("1A5701E4-0402-4399-A7E7-06264FBE9306")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsCheckLoginRequest")]
    public class DuelIsdsServiceCheckLoginRequest : IDuelIsdsServiceCheckLoginRequest
    {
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
