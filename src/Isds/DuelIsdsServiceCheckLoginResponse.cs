using System.Runtime.InteropServices;
using WelreNex.Gov.Isds;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Response got as a result from communication with Isds web service.
    /// </summary>
    [Guid("655D98E4-3047-4188-9E58-447DDDD6D7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsCheckLoginResponse")]
    public class DuelIsdsServiceCheckLoginResponse : IDuelIsdsServiceCheckLoginResponse
    {
        /// <summary>
        /// Gets a value indicating whether operation has been successful.
        /// </summary>
        /// <value><c>true</c> if this instance is success; otherwise, <c>false</c>.</value>
        public bool IsSuccess
        {
            get { return string.IsNullOrEmpty(ErrorMessage); }
        }

        /// <summary>
        /// Only a status code starting with "0" counts as a valid login, so "0000" is true while
        /// "1103" or null is false. This is separate from IsSuccess, which looks only at
        /// ErrorMessage. A call can succeed technically and still reject the login.
        /// </summary>
        public bool IsLoginOk { 
            get
            {
                return StatusCode?.StartsWith("0") ?? false;
            }
        }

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
