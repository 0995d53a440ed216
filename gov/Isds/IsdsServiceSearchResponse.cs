using System.Collections.Generic;

namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Odpověď na hledání datových schránek.
    /// </summary>
    public sealed class IsdsServiceSearchResponse : IsdsServiceResponse
    {
        /// <summary>
        /// Gets or sets the number of all boxes found (totalCount) as the service gives it.
        /// </summary>
        public string TotalCount { get; set; }

        /// <summary>
        /// Gets or sets the number of boxes on this page (currentCount) as the service gives it.
        /// </summary>
        public string CurrentCount { get; set; }

        /// <summary>
        /// Gets the boxes found; never null.
        /// </summary>
        public List<IsdsSearchItem> Items { get; } = new List<IsdsSearchItem>();
    }
}
