using System.Runtime.InteropServices;
using WelreNex.Gov.Isds;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Search request container.
    /// </summary>
    [Guid("D70DE920-57C0-423D-9079-4193E7259E22")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsSearchRequest")]
    public sealed class DuelIsdsServiceSearchRequest : IDuelIsdsServiceSearchRequest
    {
        /// <summary>
        /// Gets or sets the search text.
        /// </summary>
        /// <value>The search text.</value>
        public string SearchText { get; set; }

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
