// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control, a renderer not served here): shows the parameters and the bound rows as plain text.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : TextBox
    {
        public ReportViewer()
        {
            Multiline = ReadOnly = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        // Each parameter on one line, then each data source: its columns, its rows and the sums of its number columns.
        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ReportParameter p in LocalReport.Parameters)
                sb.Append(p.Name).Append(": ").AppendLine(string.Join(" | ", p.Values.Select(v => v ?? "")));
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                PropertyDescriptor[] cols = ListBindingHelper.GetListItemProperties(ds.Value).Cast<PropertyDescriptor>().ToArray();
                decimal[] sums = new decimal[cols.Length];
                sb.AppendLine().AppendLine(ds.Name).AppendLine(string.Join("\t", cols.Select(c => c.Name)));
                foreach (object row in ListBindingHelper.GetList(ds.Value) as System.Collections.IList)
                {
                    object[] values = cols.Select(c => c.GetValue(row)).ToArray();
                    for (int i = 0; i < cols.Length; i++)
                        if (values[i] is decimal)
                            sums[i] += (decimal)values[i];
                    sb.AppendLine(string.Join("\t", values));
                }
                sb.AppendLine("Total\t" + string.Join("\t", cols.Select((c, i) => c.PropertyType == typeof(decimal) ? c.Name + "=" + sums[i] : null).Where(s => s != null)));
            }
            Text = sb.ToString();
        }
    }

    public class LocalReport
    {
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                Parameters.RemoveAll(q => q.Name == p.Name);
                Parameters.Add(p);
            }
        }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) : this(name, new string[] { value }) { }
        public ReportParameter(string name, string[] values) { Name = name; Values = values; }

        public string Name { get; }
        public string[] Values { get; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }

        public string Name { get; }
        public object Value { get; }
    }
}
