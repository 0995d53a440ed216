using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isds
{
    /// <summary>
    /// One event from a delivery receipt. When the service gave no time, EventTime is
    /// DateTime.MinValue and IsEventTimeSpecified is false.
    /// </summary>
    [Guid("9227F4B3-43A0-4EE9-9336-96C0535BE2DF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsdsDeliveryInfoEvent")]
    public class DuelIsdsDeliveryInfoEvent : IDuelIsdsDeliveryInfoEvent
    {
        /// <summary>
        /// Gets or sets the event time.
        /// </summary>
        /// <value>The event time.</value>
        public DateTime EventTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is event time specified.
        /// </summary>
        /// <value><c>true</c> if this instance is event time specified; otherwise, <c>false</c>.</value>
        public bool IsEventTimeSpecified { get; set; }

        /// <summary>
        /// Gets or sets the event description.
        /// </summary>
        /// <value>The event description.</value>
        public string EventDescription { get; set; }
    }
}
