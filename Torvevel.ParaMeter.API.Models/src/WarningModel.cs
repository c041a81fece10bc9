using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// Informs of some informational problem about ParaMeter for commonly known
    /// reasons.
    /// </summary>
    public class WarningModel
    {
        /// <summary>
        /// The type of warning
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// A human friendly message describing the warning
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// An optional URL for users to follow to help them resolve whatever warning is occuring
        /// </summary>
        public string ResolutionUrl { get; set; }
    }
}
