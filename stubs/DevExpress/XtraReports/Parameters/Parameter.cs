// Stand-in for DevExpress.XtraReports.Parameters: named report parameters whose values the preview shows.
using System.Collections.Generic;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        /// <summary>The parameter with this name, or null.</summary>
        public Parameter this[string name]
        {
            get { return Find(p => p.Name == name); }
        }
    }
}
