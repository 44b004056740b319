// Stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms), which no registry here serves.
// It carries only the members that Nabz calls and does the plain work of a local report viewer: it
// reads the report definition (.rdlc) from the program's embedded resource, takes the parameters
// that the definition declares, and shows the report inside the control as text, its textboxes in
// order with =Parameters!Name.Value and =Fields!Name.Value filled in, a table's detail row once per
// row of its data source. It draws no page layout and does not print.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class LocalReport
    {
        string resource;
        Assembly resourceAssembly;
        XDocument definition;
        readonly Dictionary<string, string> parameters = new Dictionary<string, string>();

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public Collection<ReportDataSource> DataSources { get; private set; }

        /// <summary>The name of the .rdlc resource in the assembly that sets it.</summary>
        public string ReportEmbeddedResource
        {
            get { return resource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
                definition = null;
            }
        }

        XNamespace Ns
        {
            get { return Definition.Root.Name.Namespace; }
        }

        XDocument Definition
        {
            get
            {
                if (definition == null)
                {
                    Stream stream = resourceAssembly.GetManifestResourceStream(resource);
                    if (stream == null)
                        throw new InvalidOperationException("The report definition '" + resource + "' has not been specified");
                    using (stream)
                        definition = XDocument.Load(stream);
                }
                return definition;
            }
        }

        public void SetParameters(ReportParameter parameter)
        {
            bool declared = Definition.Descendants(Ns + "ReportParameter").Any(p => (string)p.Attribute("Name") == parameter.Name);
            if (!declared)
                throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
            parameters[parameter.Name] = parameter.Value;
        }

        /// <summary>The report as lines of text, in the order of its report items.</summary>
        internal string Render()
        {
            var text = new StringBuilder();
            XElement body = Definition.Descendants(Ns + "Body").First();
            foreach (XElement item in body.Element(Ns + "ReportItems").Elements())
            {
                if (item.Name == Ns + "Tablix")
                    RenderTablix(item, text);
                else
                    text.AppendLine(string.Concat(item.Descendants(Ns + "Value").Select(v => Evaluate(v.Value, null))));
            }
            return text.ToString();
        }

        void RenderTablix(XElement tablix, StringBuilder text)
        {
            string dataSetName = (string)tablix.Element(Ns + "DataSetName");
            ReportDataSource source = DataSources.FirstOrDefault(d => d.Name == dataSetName);
            if (source == null)
                throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + dataSetName + "'.");
            var leaves = tablix.Element(Ns + "TablixRowHierarchy").Descendants(Ns + "TablixMember")
                .Where(m => m.Element(Ns + "TablixMembers") == null).ToList();
            var rows = tablix.Element(Ns + "TablixBody").Element(Ns + "TablixRows").Elements(Ns + "TablixRow").ToList();
            Func<int, bool> detail = i => leaves[i].AncestorsAndSelf(Ns + "TablixMember").Any(m => m.Element(Ns + "Group") != null);
            Action<int, object> render = (i, dataRow) => text.AppendLine(string.Join(" | ", rows[i].Descendants(Ns + "Textbox")
                .Select(t => Evaluate(string.Concat(t.Descendants(Ns + "Value").Select(v => v.Value)), dataRow))));
            for (int i = 0; i < rows.Count; i++)
            {
                if (!detail(i))
                {
                    render(i, null);
                    continue;
                }
                // The detail rows that stand together repeat as one block for each data row.
                int last = i;
                while (last + 1 < rows.Count && detail(last + 1))
                    last++;
                foreach (object dataRow in Rows(source.Value))
                    for (int j = i; j <= last; j++)
                        render(j, dataRow);
                i = last;
            }
        }

        static IEnumerable Rows(object value)
        {
            var table = value as DataTable;
            if (table != null)
                return table.Rows;
            return (IEnumerable)value ?? new object[0];
        }

        static readonly Regex Term = new Regex("\"((?:[^\"]|\"\")*)\"|Parameters!(\\w+)\\.Value|Fields!(\\w+)\\.Value");

        /// <summary>
        /// A literal, or an expression that joins with &amp; quoted strings, parameter values and
        /// the current row's fields.
        /// </summary>
        string Evaluate(string value, object dataRow)
        {
            if (!value.StartsWith("="))
                return value;
            var result = new StringBuilder();
            foreach (Match m in Term.Matches(value))
            {
                if (m.Groups[1].Success)
                    result.Append(m.Groups[1].Value.Replace("\"\"", "\""));
                else if (m.Groups[2].Success)
                {
                    string parameter;
                    parameters.TryGetValue(m.Groups[2].Value, out parameter);
                    result.Append(parameter);
                }
                else
                    result.Append(Field(dataRow, m.Groups[3].Value));
            }
            return result.ToString();
        }

        static object Field(object dataRow, string name)
        {
            var view = dataRow as DataRowView;
            if (view != null)
                return view[name];
            var row = dataRow as DataRow;
            return row != null ? row[name] : null;
        }
    }

    /// <summary>
    /// Shows the local report as text in a read-only box that fills the control.
    /// </summary>
    public class ReportViewer : UserControl
    {
        readonly TextBox page = new TextBox();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ServerReport = new ServerReport();
            ZoomPercent = 100;
            page.Multiline = true;
            page.ReadOnly = true;
            page.ScrollBars = ScrollBars.Vertical;
            page.Dock = DockStyle.Fill;
            page.TabStop = false;
            page.BackColor = Color.White;
            page.Font = new Font("Tahoma", 11F);
            Controls.Add(page);
        }

        public LocalReport LocalReport { get; private set; }
        public ServerReport ServerReport { get; private set; }
        public DisplayMode DisplayMode { get; private set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; }

        public void SetDisplayMode(DisplayMode mode)
        {
            DisplayMode = mode;
        }

        public void RefreshReport()
        {
            page.Text = LocalReport.Render();
        }
    }
}
