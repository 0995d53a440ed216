using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// Search response container.
    /// </summary>
    [Guid("347428F7-68E1-4945-AC1D-B11433D95DA8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsSearchResponse")]
    public sealed class DuelIsdsServiceSearchResponse : IDuelIsdsServiceSearchResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DuelIsdsServiceSearchResponse"/> class.
        /// </summary>
        public DuelIsdsServiceSearchResponse()
        {
            // SearchItems is always present, so it stays empty rather than null when validation
            // fails.
            SearchItems = new DuelIsdsSearchItemResponseCollection();
        }

        /// <summary>
        /// Gets a value indicating whether this instance is success.
        /// </summary>
        /// <value><c>true</c> if this instance is success; otherwise, <c>false</c>.</value>
        public bool IsSuccess
        {
            // Success means there is no local or transport error. The service status in StatusCode
            // is not taken into account.
            get { return String.IsNullOrEmpty(this.ErrorMessage); }
        }

        /// <summary>
        /// Gets or sets the total count.
        /// </summary>
        /// <value>The total count.</value>
        public int TotalCount { get; set; }

        /// <summary>
        /// Gets or sets the current count.
        /// </summary>
        /// <value>The current count.</value>
        public int CurrentCount { get; set; }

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

        /// <summary>
        /// Gets or sets the search result items.
        /// </summary>
        /// <value>The search items.</value>
        public IDuelIsdsSearchItemResponseCollection SearchItems { get; }
    }
}
