using System;

namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Událost v životě datové zprávy (dmEvent).
    /// </summary>
    public sealed class IsdsDeliveryInfoEvent
    {
        /// <summary>
        /// Gets or sets the time of the event (dmEventTime), null when the service gives none.
        /// </summary>
        public DateTime? EventTime { get; set; }

        /// <summary>
        /// Gets or sets the description of the event (dmEventDescr).
        /// </summary>
        public string EventDescription { get; set; }
    }
}
