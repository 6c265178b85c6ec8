// Plain stand-in for Microsoft's ReportViewer LocalReport, not a renderer. ReportPath is only
// remembered (the .rdlc file is never opened); Render returns the viewer's text as UTF-8 bytes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        /// <summary>Accepts any name; a name given again replaces the earlier value.</summary>
        public void SetParameters(ReportParameter parameter)
        {
            if (parameter == null)
                return;
            int i = parameters.FindIndex(p => p.Name == parameter.Name);
            if (i >= 0)
                parameters[i] = parameter;
            else
                parameters.Add(parameter);
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
                return;
            foreach (ReportParameter p in parameters)
                SetParameters(p);
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // Here format and deviceInfo are ignored: every call returns UTF-8 text as text/plain,
            // with no streams and no warnings. The real LocalReport renders in the requested
            // format, for example PDF bytes with application/pdf for "PDF".
            mimeType = "text/plain";
            encoding = "utf-8";
            fileNameExtension = "txt";
            streams = new string[0];
            warnings = new Warning[0];
            return new UTF8Encoding(false).GetBytes(BuildText());
        }

        /// <summary>
        /// The report name (file name of ReportPath), one "name=value" line per parameter, then
        /// each data source as a header line and one line per row, cells separated by " | ".
        /// </summary>
        internal string BuildText()
        {
            var sb = new StringBuilder();
            string path = ReportPath ?? "";
            sb.Append("Report: ").Append(path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1)).Append('\n');
            sb.Append("Parameters:\n");
            foreach (ReportParameter p in parameters)
                sb.Append(p.Name).Append('=').Append(string.Join(", ", p.Values.Cast<string>())).Append('\n');
            foreach (ReportDataSource ds in dataSources)
            {
                if (ds == null)
                    continue;
                List<string[]> rows = Table(ds.Value);
                sb.Append("DataSource ").Append(ds.Name).Append(" (").Append(rows.Count - 1).Append(" rows):\n");
                foreach (string[] row in rows)
                    sb.Append(string.Join(" | ", row)).Append('\n');
            }
            return sb.ToString();
        }

        // First entry is the header (column names), then one entry per row.
        private static List<string[]> Table(object value)
        {
            object list = value is IListSource source ? source.GetList() : value;
            IEnumerable items = list is IEnumerable e && !(list is string) ? e : (list == null ? new object[0] : new[] { list });
            List<object> rows = items.Cast<object>().ToList();
            var names = new List<string>();
            var getters = new List<Func<object, object>>();
            if (list is ITypedList typed)
            {
                foreach (PropertyDescriptor pd in typed.GetItemProperties(null))
                {
                    names.Add(pd.Name);
                    getters.Add(pd.GetValue);
                }
            }
            else
            {
                Type type = ElementType(list);
                if (type == null || type == typeof(object))
                    type = rows.FirstOrDefault(r => r != null)?.GetType();
                if (type == null || type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime))
                {
                    names.Add("Value");
                    getters.Add(r => r);
                }
                else
                {
                    foreach (PropertyInfo pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (pi.GetIndexParameters().Length > 0 || !pi.CanRead)
                            continue;
                        names.Add(pi.Name);
                        getters.Add(r => pi.GetValue(r, null));
                    }
                }
            }
            var result = new List<string[]> { names.ToArray() };
            foreach (object row in rows)
            {
                var cells = new string[getters.Count];
                for (int i = 0; i < cells.Length; i++)
                {
                    try
                    {
                        cells[i] = row == null ? "" : Convert.ToString(getters[i](row));
                    }
                    catch (Exception)
                    {
                        cells[i] = "#Error";
                    }
                }
                result.Add(cells);
            }
            return result;
        }

        private static Type ElementType(object list)
        {
            if (list == null)
                return null;
            Type type = list.GetType();
            if (type.IsArray)
                return type.GetElementType();
            Type enumerable = type.GetInterfaces().Concat(new[] { type })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0];
        }
    }
}
