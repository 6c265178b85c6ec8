// Plain stand-in for Microsoft's ReportViewer ReportParameter, not a renderer. Any name and a
// null value are accepted.
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        private readonly StringCollection values = new StringCollection();

        public ReportParameter()
        {
        }

        public ReportParameter(string name, string value)
        {
            Name = name;
            values.Add(value);
        }

        public string Name { get; set; }

        public StringCollection Values
        {
            get { return values; }
        }
    }
}
