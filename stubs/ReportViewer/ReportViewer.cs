// Stand-in for Microsoft.Reporting.WinForms (Microsoft Report Viewer), which no package registry here serves.
// It is not the real control: it has only the members that MixedPaymentPro calls, and it processes a local report
// plainly. RefreshReport and Render read the report definition (RDLC XML) embedded under ReportEmbeddedResource in the
// assembly that set that name, require a data source for each DataSet the definition names, raise SubreportProcessing
// for each Subreport in each row of the table that holds it, and lay out the definition's textboxes and tables:
// the viewer shows them as labels and read-only grids, Render("PDF") draws them on the pages of a small PDF.
// Expressions understood: a literal, =Fields!X.Value and =First(Fields!X.Value, "DataSet").
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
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
    /// <summary>
    /// Turns an embedded RDLC definition into text lines and tables. Unlike the Microsoft control,
    /// the viewer shows them as plain labels and grids, with no toolbar or pages. Render makes only
    /// PDF and ignores deviceInfo. Any expression other than a literal or a simple Fields reference
    /// stops processing with an error, where the Microsoft engine evaluates full Visual Basic
    /// expressions.
    /// </summary>
    public class ReportViewer : Control
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>Processes the report and shows it; a processing error is shown in its place, as the real viewer does.</summary>
        public void RefreshReport()
        {
            foreach (Control old in Controls.Cast<Control>().ToList()) old.Dispose();
            FlowLayoutPanel page = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = Color.White };
            page.SizeChanged += (s, e) => { foreach (Control c in page.Controls) c.Width = Math.Max(100, page.ClientSize.Width - 30 - c.Margin.Horizontal); };
            try
            {
                // The report is processed synchronously on the calling thread, whereas the
                // Microsoft viewer processes it in the background and RefreshReport returns at
                // once.
                foreach (Block b in LocalReport.Process())
                    page.Controls.Add(b.Columns == null ? (Control)new Label { Text = b.Text, AutoSize = true, Font = new Font(Font, b.Depth == 0 && page.Controls.Count == 0 ? FontStyle.Bold : FontStyle.Regular) } : Grid(b));
            }
            catch (Exception ex)
            {
                page.Controls.Add(new Label { Text = ex.Message, AutoSize = true, ForeColor = Color.Red });
            }
            Controls.Add(page);
        }

        static DataGridView Grid(Block b)
        {
            DataGridView grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, BackgroundColor = Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            foreach (string c in b.Columns) grid.Columns.Add(c, c);
            foreach (string[] r in b.Rows) grid.Rows.Add(r);
            grid.Height = grid.ColumnHeadersHeight + Math.Min(b.Rows.Count + 1, 15) * grid.RowTemplate.Height + 20;
            grid.Margin = new Padding(3 + 20 * b.Depth, 3, 3 + 20 * b.Depth, 3);
            grid.DefaultCellStyle.SelectionBackColor = Color.White;
            grid.DefaultCellStyle.SelectionForeColor = Color.Black;
            return grid;
        }
    }

    public class LocalReport
    {
        string name;
        Assembly assembly;

        /// <summary>The manifest resource name of the report definition in the assembly that sets it.</summary>
        public string ReportEmbeddedResource
        {
            get { return name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { name = value; assembly = Assembly.GetCallingAssembly(); }
        }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public event SubreportProcessingEventHandler SubreportProcessing;

        /// <summary>Only "PDF": a document with the text and tables of the report, one picture per page.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase)) throw new NotSupportedException("The stand-in renders only PDF, not " + format);
            List<Block> blocks = Process();
            mimeType = "application/pdf"; encoding = null; fileNameExtension = "pdf"; streams = new string[0]; warnings = new Warning[0];
            return Pdf.Write(blocks);
        }

        internal List<Block> Process()
        {
            if (string.IsNullOrEmpty(name)) throw Error("The source of the report definition has not been specified");
            List<Block> blocks = new List<Block>();
            Lay(Load(name), DataSources, blocks, 0);
            return blocks;
        }

        static Exception Error(string message) { return new InvalidOperationException("An error occurred during local report processing. " + message); }

        XElement Load(string resource)
        {
            using (Stream s = assembly?.GetManifestResourceStream(resource))
            {
                if (s == null) throw Error("The report definition for report '" + resource + "' has not been specified");
                return XElement.Load(s);
            }
        }

        static IEnumerable<XElement> All(XElement e, string local) { return e.Descendants().Where(d => d.Name.LocalName == local); }
        static XElement One(XElement e, string local) { return e?.Elements().FirstOrDefault(d => d.Name.LocalName == local); }

        /// <summary>Lays out one report (or subreport) with its data sources into blocks.</summary>
        void Lay(XElement report, IList<ReportDataSource> sources, List<Block> blocks, int depth)
        {
            Dictionary<string, List<object>> data = new Dictionary<string, List<object>>();
            foreach (XElement set in One(report, "DataSets")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                string setName = (string)set.Attribute("Name");
                ReportDataSource source = sources.FirstOrDefault(d => d.Name == setName);
                if (source == null) throw Error("A data source instance has not been supplied for the data source '" + setName + "'.");
                // A DataTable, which Microsoft's ReportDataSource accepts, is not IEnumerable, so
                // here it becomes a single row whose fields are looked up as properties of the
                // table itself and come out empty.
                IEnumerable rows = source.Value as IEnumerable ?? new[] { source.Value };
                Type rowType = rows.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
                foreach (XElement field in All(set, "DataField"))
                    if (rowType != null && rowType != typeof(object) && rowType.GetProperty(field.Value) == null)
                        throw Error("The data set '" + setName + "' has no field '" + field.Value + "' in " + rowType.Name + ".");
                data[setName] = rows.Cast<object>().ToList();
            }
            foreach (XElement item in One(One(report, "Body"), "ReportItems").Elements())
            {
                if (item.Name.LocalName == "Textbox") blocks.Add(new Block { Text = Eval(Text(item), null, data), Depth = depth });
                else if (item.Name.LocalName == "Tablix") Table(item, data, blocks, depth);
            }
        }

        void Table(XElement tablix, Dictionary<string, List<object>> data, List<Block> blocks, int depth)
        {
            List<object> rows = data[One(tablix, "DataSetName").Value];
            List<XElement> members = One(One(tablix, "TablixRowHierarchy"), "TablixMembers").Elements().ToList();
            List<XElement> tablixRows = All(tablix, "TablixRow").ToList();
            Block table = new Block { Rows = new List<string[]>(), Depth = depth };
            List<Tuple<object, XElement>> subreports = new List<Tuple<object, XElement>>();
            for (int i = 0; i < tablixRows.Count; i++)
            {
                List<XElement> cells = All(tablixRows[i], "CellContents").Select(c => c.Elements().First()).ToList();
                if (One(members[i], "Group") == null)
                    table.Columns = cells.Where(c => c.Name.LocalName == "Textbox").Select(c => Eval(Text(c), null, data)).ToArray();
                else
                    foreach (object row in rows)
                    {
                        table.Rows.Add(cells.Where(c => c.Name.LocalName == "Textbox").Select(c => Eval(Text(c), row, data)).ToArray());
                        subreports.AddRange(cells.Where(c => c.Name.LocalName == "Subreport").Select(c => Tuple.Create(row, c)));
                    }
            }
            blocks.Add(table);
            foreach (Tuple<object, XElement> sub in subreports) Subreport(sub.Item2, sub.Item1, data, blocks, depth + 1);
        }

        /// <summary>A subreport is loaded from beside the main report; its data sources come from the SubreportProcessing handlers.</summary>
        void Subreport(XElement subreport, object row, Dictionary<string, List<object>> data, List<Block> blocks, int depth)
        {
            string reportName = One(subreport, "ReportName").Value;
            SubreportProcessingEventArgs e = new SubreportProcessingEventArgs();
            foreach (XElement p in All(subreport, "Parameter"))
                e.Parameters.Add(new ReportParameterInfo((string)p.Attribute("Name"), Eval(One(p, "Value").Value, row, data)));
            SubreportProcessing?.Invoke(this, e);
            string prefix = name.Substring(0, name.LastIndexOf('.', name.Length - ".rdlc".Length - 1) + 1);
            blocks.Add(new Block { Text = reportName + ": " + string.Join(", ", e.Parameters.Select(p => p.Name + " = " + p.Values[0])), Depth = depth });
            Lay(Load(prefix + reportName + ".rdlc"), e.DataSources, blocks, depth);
        }

        static string Text(XElement textbox) { return string.Concat(All(textbox, "Value").Select(v => v.Value)); }

        static readonly Regex FieldExpression = new Regex(@"^=\s*(First\(\s*)?Fields!(\w+)\.Value\s*(,\s*""(\w+)""\s*\))?\s*$");

        static string Eval(string expression, object row, Dictionary<string, List<object>> data)
        {
            if (!expression.StartsWith("=")) return expression;
            Match m = FieldExpression.Match(expression);
            if (!m.Success) throw Error("The expression '" + expression + "' is not one the stand-in understands.");
            if (m.Groups[4].Success) row = data[m.Groups[4].Value].FirstOrDefault();
            if (row == null) return "";
            // A field name that is not a property of the row gives an empty string here, while the
            // Microsoft engine reports a field not defined in the data set as an error.
            object value = row.GetType().GetProperty(m.Groups[2].Value)?.GetValue(row, null);
            // Decimal, double and float values get the #,0.## pattern whatever the textbox's
            // Format property says, though the Microsoft engine applies that property; image bytes
            // are shown as empty text.
            return value is decimal || value is double || value is float ? string.Format("{0:#,0.##}", value) : value is byte[] ? "" : Convert.ToString(value);
        }
    }

    /// <summary>What a report shows: a line of text, or a table (Columns and Rows); Depth counts the subreport levels.</summary>
    class Block
    {
        public string Text;
        public string[] Columns;
        public List<string[]> Rows;
        public int Depth;
    }

    /// <summary>A PDF of A4 pages, each a JPEG picture of the report's lines (drawn right to left), written by hand.</summary>
    static class Pdf
    {
        public static byte[] Write(List<Block> blocks)
        {
            List<string> lines = new List<string>();
            foreach (Block b in blocks)
            {
                string indent = new string(' ', 4 * b.Depth);
                if (b.Columns == null) { lines.Add(indent + b.Text); continue; }
                lines.Add(indent + string.Join(" | ", b.Columns));
                lines.AddRange(b.Rows.Select(r => indent + string.Join(" | ", r)));
            }
            List<byte[]> pages = new List<byte[]>();
            using (Font font = new Font(FontFamily.GenericSansSerif, 14, GraphicsUnit.Pixel))
            using (StringFormat rtl = new StringFormat(StringFormatFlags.DirectionRightToLeft))
            {
                int line = 0;
                do
                {
                    // Every page is a fixed A4 bitmap of plain text lines, so the PDF has no
                    // selectable or searchable text. The definition's page size, positions and
                    // fonts are ignored, unlike Microsoft's PDF renderer, which lays out and
                    // writes text.
                    using (Bitmap page = new Bitmap(1240, 1754))
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        float y = 80;
                        for (; line < lines.Count; line++)
                        {
                            SizeF size = g.MeasureString(lines[line], font, 1080, rtl);
                            if (y + size.Height > 1680 && y > 80) break;
                            g.DrawString(lines[line], font, Brushes.Black, new RectangleF(80, y, 1080, size.Height + 2), rtl);
                            y += size.Height + 4;
                        }
                        using (MemoryStream jpeg = new MemoryStream()) { page.Save(jpeg, ImageFormat.Jpeg); pages.Add(jpeg.ToArray()); }
                    }
                } while (line < lines.Count);
            }

            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            Action<string> text = s => { byte[] b = Encoding.ASCII.GetBytes(s); pdf.Write(b, 0, b.Length); };
            Action<string> obj = s => { offsets.Add(pdf.Position); text(offsets.Count + " 0 obj\n" + s + "\nendobj\n"); };
            text("%PDF-1.4\n");
            obj("<< /Type /Catalog /Pages 2 0 R >>");
            obj("<< /Type /Pages /Count " + pages.Count + " /Kids [" + string.Join(" ", pages.Select((p, i) => (3 + 3 * i) + " 0 R")) + "] >>");
            for (int i = 0; i < pages.Count; i++)
            {
                int n = 3 + 3 * i;
                string draw = "q 595 0 0 842 0 0 cm /P Do Q";
                obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /XObject << /P " + (n + 2) + " 0 R >> >> /Contents " + (n + 1) + " 0 R >>");
                obj("<< /Length " + draw.Length + " >>\nstream\n" + draw + "\nendstream");
                offsets.Add(pdf.Position);
                text((n + 2) + " 0 obj\n<< /Type /XObject /Subtype /Image /Width 1240 /Height 1754 /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + pages[i].Length + " >>\nstream\n");
                pdf.Write(pages[i], 0, pages[i].Length);
                text("\nendstream\nendobj\n");
            }
            obj("<< /Producer (MixedPaymentPro ReportViewer stand-in) /Title <FEFF" + string.Concat(Encoding.BigEndianUnicode.GetBytes(lines.FirstOrDefault() ?? "").Select(b => b.ToString("X2"))) + "> >>");
            long xref = pdf.Position;
            text("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
            text("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R /Info " + offsets.Count + " 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class Warning
    {
        public string Message { get; set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs() { }
        public ReportParameterInfoCollection Parameters { get; } = new ReportParameterInfoCollection();
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection() : base(new List<ReportParameterInfo>()) { }
        internal void Add(ReportParameterInfo p) { Items.Add(p); }
    }

    public class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, string value) { Name = name; Values = new[] { value }; }
        public string Name { get; }
        public IList<string> Values { get; }
    }
}
