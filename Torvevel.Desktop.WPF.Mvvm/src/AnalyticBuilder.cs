/*
 * Collects analytic properties as strings through chained calls; Build returns the live
 * dictionary, not a copy.
 */
using System.Collections.Generic;

namespace Torvevel.Desktop.WPF.Mvvm
{
    public class AnalyticBuilder
    {
        public AnalyticBuilder AddProperty(string name, object value)
        {
            // A repeated name throws, and a null value is stored as the text <null>.
            _properties.Add(name, value?.ToString() ?? "<null>");
            return this;
        }

        public Dictionary<string, string> Build() 
        { 
            return _properties; 
        }

        private Dictionary<string, string> _properties = new Dictionary<string, string>();
    }
}
