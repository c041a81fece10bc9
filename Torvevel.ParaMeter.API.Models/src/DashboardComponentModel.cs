using Torvevel.ParaMeter.Common;

using System.Collections.Generic;

namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// Values arrive as plain objects and are read back by casting to the expected type.
    /// </summary>
    public class ParameterDictionary: Dictionary<string, object>
    {
        /// <summary>
        /// Only a missing key yields defaultValue. A present key of the wrong runtime type throws
        /// InvalidCastException instead; after JSON deserialization values are often JsonElement,
        /// so a cast to int or string fails.
        /// </summary>
        public T TryGet<T>(string key, T defaultValue = default)
        {
            if(TryGetValue(key, out object value))
            { return (T)value; }

            return defaultValue;   
        }
    }

    /// <summary>
    /// Represents an individual bit of content rendered on the user dashboard dynamically based on provided
    /// parameters.
    /// </summary>
    public class DashboardComponentModel
    {
        /// <summary>
        /// The Type of dashboard component. Usually indicative of some base JS rendered component which will handle
        /// show the appropriate UI to represent this dashboard component by reading the parameters.
        /// </summary>
        public DashboardComponentType Type { get; set; }

        /// <summary>
        /// An (optional) set of parameters which may be required to render the underlying dashboard component.
        /// </summary>
        public ParameterDictionary Parameters { get; set; } = new();

        public DashboardComponentModel() { }
        /// <summary>
        /// Stores the dictionary passed in rather than a copy, so later changes by the caller show
        /// up here, and passing null replaces the empty default.
        /// </summary>
        public DashboardComponentModel(DashboardComponentType type, ParameterDictionary parameters)
        {
            Type = type;
            Parameters = parameters;
        }
    }
}
