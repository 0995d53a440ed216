using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// One item of search data response.
    /// </summary>
    [Guid("C9F4B121-176A-427E-BABF-6FBD5249037B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsSearchItemResponse")]
    public sealed class DuelIsdsSearchItemResponse : IDuelIsdsSearchItemResponse
    {
        /// <summary>
        /// Gets or sets the Isds Id.
        /// </summary>
        /// <value>The id.</value>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the ico number.
        /// </summary>
        /// <value>The ico.</value>
        public string Ico { get; set; }
    }
}
