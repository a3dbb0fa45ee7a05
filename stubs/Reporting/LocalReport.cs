// Stand-in for Microsoft.Reporting.WinForms (the Report Viewer's RDLC renderer), which the
// program's print form (ZhiJiePrint.MiPrint) uses to show and print its receipts and reports.
// The renderer is not rebuilt. This one reads the .rdlc file's page size and margins, its text
// boxes and its data regions (Tablix, Table, Matrix, List), and lays them out as plain text lines
// on pages, from top to bottom:
//  - a text box outside a data region gives its text (text boxes at the same Top share a line);
//    a value that is an expression is worked out when it is a string literal, Fields!X.Value,
//    First/Last/Sum/Count/Max/Min(Fields!X.Value[, "DataSet"]), Globals!PageNumber,
//    Globals!TotalPages, Globals!ExecutionTime or Now(), or such terms joined by &; any other
//    expression is shown as written;
//  - a data region gives a line of its constant text boxes (the column heads), then one line per
//    row of its data source: the fields its cells name, field by field;
//  - a report without data regions whose text boxes name no field gets its rows after the text.
// The page header and footer text boxes go at the top and bottom of every page. Render gives the
// pages as images (PNG unless the device info asks for BMP, GIF, JPEG or TIFF) for showing and
// printing through System.Drawing; ReportViewer shows them. Only what the print form needs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public enum Severity { Warning, Error }

    public sealed class Warning
    {
        public string Code { get; internal set; }
        public string Message { get; internal set; }
        public Severity Severity { get; internal set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get { return this.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class LocalReport
    {
        readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources { get { return dataSources; } }

        /// <summary>
        /// Renders the report as images, one stream per page from createStream. format must be
        /// "Image"; deviceInfo may give OutputFormat, PageWidth, PageHeight, the margins and DpiX/DpiY.
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            // Only the Image format is rendered here; any other format name, PDF and Excel
            // included, throws NotSupportedException, while the library renders those as well.
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only the Image format is rendered: " + format);
            var warn = new List<Warning>();
            XElement info = string.IsNullOrEmpty(deviceInfo) ? new XElement("DeviceInfo") : XElement.Parse(deviceInfo);
            string output = ((string)info.Element("OutputFormat") ?? "PNG").ToUpperInvariant();
            ImageFormat imageFormat;
            string ext, mime;
            switch (output)
            {
                case "BMP": imageFormat = ImageFormat.Bmp; ext = "bmp"; mime = "image/bmp"; break;
                case "GIF": imageFormat = ImageFormat.Gif; ext = "gif"; mime = "image/gif"; break;
                case "JPEG": imageFormat = ImageFormat.Jpeg; ext = "jpg"; mime = "image/jpeg"; break;
                case "TIFF": imageFormat = ImageFormat.Tiff; ext = "tif"; mime = "image/tiff"; break;
                default:
                    if (output != "PNG")
                        warn.Add(new Warning { Code = "rsOutputFormat", Message = output + " is not rendered here; the pages are PNG", Severity = Severity.Warning });
                    imageFormat = ImageFormat.Png; ext = "png"; mime = "image/png";
                    break;
            }
            float dpiX = Number(info, "DpiX", 96), dpiY = Number(info, "DpiY", 96);
            RdlcText layout = Load();
            layout.Override(info);
            string name = Path.GetFileNameWithoutExtension(FilePath());
            List<Bitmap> pages = layout.Draw(dpiX, dpiY);
            for (int i = 0; i < pages.Count; i++)
            {
                Stream s = createStream(i == 0 ? name : name + "_" + (i + 1), ext, null, mime, false);
                pages[i].Save(s, imageFormat);
                s.Flush();
                pages[i].Dispose();
            }
            warnings = warn.ToArray();
        }

        /// <summary>The pages as images at the screen's resolution, for the viewer.</summary>
        internal List<Bitmap> RenderPages()
        {
            return Load().Draw(96, 96);
        }

        static float Number(XElement info, string name, float dflt)
        {
            float v;
            return float.TryParse((string)info.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : dflt;
        }

        string FilePath()
        {
            if (string.IsNullOrEmpty(ReportPath))
                throw new InvalidOperationException("The report definition has not been specified (ReportPath).");
            return ReportPath.Replace('\\', Path.DirectorySeparatorChar);
        }

        RdlcText Load()
        {
            return new RdlcText(XDocument.Load(FilePath()), dataSources);
        }
    }

    /// <summary>The text layout of one .rdlc file over its data sources.</summary>
    class RdlcText
    {
        const string PageNumberMark = "\u0001P", TotalPagesMark = "\u0001T";
        readonly XElement root;
        readonly ReportDataSourceCollection sources;
        float width = 8.27f, height = 11.69f, left = 0.4f, right = 0.4f, top = 0.4f, bottom = 0.4f;   // inches

        public RdlcText(XDocument doc, ReportDataSourceCollection sources)
        {
            root = doc.Root;
            this.sources = sources;
            XElement page = Find("Page") ?? root;
            width = Size(Child(page, "PageWidth"), width);
            height = Size(Child(page, "PageHeight"), height);
            left = Size(Child(page, "LeftMargin"), left);
            right = Size(Child(page, "RightMargin"), right);
            top = Size(Child(page, "TopMargin"), top);
            bottom = Size(Child(page, "BottomMargin"), bottom);
        }

        public void Override(XElement info)
        {
            width = Size(info.Element("PageWidth"), width);
            height = Size(info.Element("PageHeight"), height);
            left = Size(info.Element("MarginLeft"), left);
            right = Size(info.Element("MarginRight"), right);
            top = Size(info.Element("MarginTop"), top);
            bottom = Size(info.Element("MarginBottom"), bottom);
        }

        /// <summary>The first element of that name (RDL 2005 keeps page and body under Report, 2008 under
        /// Report and Page, 2010 under ReportSections/ReportSection).</summary>
        XElement Find(string name)
        {
            return root.Descendants().FirstOrDefault(d => d.Name.LocalName == name);
        }

        static XElement Child(XElement e, string name)
        {
            return e == null ? null : e.Elements().FirstOrDefault(c => c.Name.LocalName == name);
        }

        static IEnumerable<XElement> Children(XElement e, string name)
        {
            return e == null ? Enumerable.Empty<XElement>() : e.Elements().Where(c => c.Name.LocalName == name);
        }

        /// <summary>An RDL size ("8cm", "2.5in", "80mm", "10pt", "1pc") in inches.</summary>
        static float Size(XElement e, float dflt)
        {
            string s = e == null ? null : e.Value.Trim().ToLowerInvariant();
            if (string.IsNullOrEmpty(s) || s.Length < 3)
                return dflt;
            float v;
            if (!float.TryParse(s.Substring(0, s.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                return dflt;
            switch (s.Substring(s.Length - 2))
            {
                case "in": return v;
                case "cm": return v / 2.54f;
                case "mm": return v / 25.4f;
                case "pt": return v / 72f;
                case "pc": return v / 6f;
                default: return dflt;
            }
        }

        // ---- the lines of a section ----

        class Item
        {
            public float Top, Left;
            public bool Region;
            public List<string> Lines;
        }

        static bool IsDataRegion(string name)
        {
            return name == "Tablix" || name == "Table" || name == "Matrix" || name == "List";
        }

        List<string> SectionLines(XElement section, bool rowsWithoutRegion)
        {
            var items = new List<Item>();
            bool regions = false, fieldsNamed = false;
            Collect(Child(section, "ReportItems"), 0, 0, items, ref regions, ref fieldsNamed);
            var lines = new List<string>();
            foreach (var group in items.OrderBy(i => i.Top).ThenBy(i => i.Left).GroupBy(i => Math.Round(i.Top, 2)))
            {
                var parts = group.Where(i => !i.Region).Select(i => i.Lines[0]).Where(t => t.Length > 0).ToList();
                if (parts.Count > 0)
                    lines.Add(string.Join("  ", parts));
                foreach (var region in group.Where(i => i.Region))
                    lines.AddRange(region.Lines);
            }
            if (rowsWithoutRegion && !regions && !fieldsNamed)
            {
                ReportDataSource src = sources.FirstOrDefault();
                DataTable table = src == null ? null : src.Value as DataTable;
                if (table != null)
                    foreach (DataRow row in table.Rows)
                        lines.Add(string.Join("  ", table.Columns.Cast<DataColumn>().Select(c => Format(row[c]))));
            }
            return lines;
        }

        void Collect(XElement reportItems, float dy, float dx, List<Item> items, ref bool regions, ref bool fieldsNamed)
        {
            foreach (XElement e in reportItems == null ? Enumerable.Empty<XElement>() : reportItems.Elements())
            {
                float t = dy + Size(Child(e, "Top"), 0), l = dx + Size(Child(e, "Left"), 0);
                string kind = e.Name.LocalName;
                // Only text boxes, rectangles and the four data region kinds are read; images,
                // lines, charts and subreports, which the library draws, add nothing to the page
                // here.
                if (kind == "Textbox")
                {
                    string value = TextOf(e);
                    fieldsNamed |= value.Contains("Fields!");
                    items.Add(new Item { Top = t, Left = l, Lines = new List<string> { Evaluate(value) } });
                }
                else if (kind == "Rectangle")
                    Collect(Child(e, "ReportItems"), t, l, items, ref regions, ref fieldsNamed);
                else if (IsDataRegion(kind))
                {
                    regions = true;
                    items.Add(new Item { Top = t, Left = l, Region = true, Lines = RegionLines(e) });
                }
            }
        }

        /// <summary>The text of a text box: its Value (RDL 2005) or its paragraphs' text runs.</summary>
        static string TextOf(XElement textbox)
        {
            XElement value = Child(textbox, "Value");
            if (value != null)
                return value.Value;
            var paragraphs = Children(Child(textbox, "Paragraphs"), "Paragraph")
                .Select(p => string.Concat(Children(Child(p, "TextRuns"), "TextRun").Select(r => (string)Child(r, "Value") ?? "")));
            return string.Join("\n", paragraphs);
        }

        List<string> RegionLines(XElement region)
        {
            string dataSetName = (string)Child(region, "DataSetName");
            // A DataSetName with no matching source falls back to the first source given, whereas
            // the library stops with an error that no data source instance was supplied for that
            // data set.
            ReportDataSource src = dataSetName == null ? sources.FirstOrDefault() : sources[dataSetName] ?? sources.FirstOrDefault();
            var heads = new List<string>();
            var fields = new List<string>();
            foreach (XElement tb in region.Descendants().Where(d => d.Name.LocalName == "Textbox"))
            {
                string value = TextOf(tb);
                int at = value.IndexOf("Fields!", StringComparison.Ordinal);
                if (at < 0)
                {
                    string text = Evaluate(value);
                    if (text.Length > 0)
                        heads.Add(text);
                }
                else
                {
                    string field = new string(value.Substring(at + 7).TakeWhile(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
                    if (!fields.Contains(field))
                        fields.Add(field);
                }
            }
            var lines = new List<string>();
            if (heads.Count > 0)
                lines.Add(string.Join("  ", heads));
            DataTable table = src == null ? null : src.Value as DataTable;
            if (table != null)
            {
                if (fields.Count == 0)
                    fields.AddRange(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                foreach (DataRow row in table.Rows)
                    lines.Add(string.Join("  ", fields.Select(f => Format(Field(row, f, src.Name)))));
            }
            return lines;
        }

        // ---- expressions ----

        /// <summary>The column a field of a data set reads (its DataField), else the field's name.</summary>
        string Column(string field, string dataSet)
        {
            foreach (XElement ds in Children(Child(root, "DataSets"), "DataSet"))
            {
                if (dataSet != null && !string.Equals((string)ds.Attribute("Name"), dataSet, StringComparison.OrdinalIgnoreCase))
                    continue;
                foreach (XElement f in Children(Child(ds, "Fields"), "Field"))
                    if ((string)f.Attribute("Name") == field)
                        return (string)Child(f, "DataField") ?? field;
            }
            return field;
        }

        object Field(DataRow row, string field, string dataSet)
        {
            string column = Column(field, dataSet);
            return row.Table.Columns.Contains(column) ? row[column] : null;
        }

        static string Format(object v)
        {
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        string Evaluate(string value)
        {
            if (!value.StartsWith("="))
                return value;
            var sb = new StringBuilder();
            foreach (string term in SplitTerms(value.Substring(1)))
                sb.Append(Term(term.Trim()));
            return sb.ToString();
        }

        /// <summary>Splits an expression at the &amp; that are outside quotes and parentheses.</summary>
        static IEnumerable<string> SplitTerms(string expr)
        {
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < expr.Length; i++)
            {
                char c = expr[i];
                if (c == '"') quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')') depth--;
                else if (!quoted && depth == 0 && c == '&')
                {
                    yield return expr.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return expr.Substring(start);
        }

        string Term(string term)
        {
            if (term.Length >= 2 && term[0] == '"' && term[term.Length - 1] == '"')
                return term.Substring(1, term.Length - 2).Replace("\"\"", "\"");
            switch (term)
            {
                case "Globals!PageNumber": return PageNumberMark;
                case "Globals!TotalPages": return TotalPagesMark;
                case "Globals!ExecutionTime":
                case "Now()":
                case "Now": return DateTime.Now.ToString();
            }
            string fn = "First";
            string inner = term;
            int open = term.IndexOf('(');
            if (open > 0 && term.EndsWith(")"))
            {
                fn = term.Substring(0, open).Trim();
                inner = term.Substring(open + 1, term.Length - open - 2);
            }
            string[] args = inner.Split(',');
            string f = args[0].Trim();
            if (!f.StartsWith("Fields!") || !f.EndsWith(".Value"))
                return term;
            string field = f.Substring(7, f.Length - 13);
            string dataSet = args.Length > 1 ? args[1].Trim().Trim('"') : null;
            // A named data set with no source gives an empty text here, where the library reports
            // that no data source instance was supplied.
            ReportDataSource src = dataSet == null ? sources.FirstOrDefault() : sources[dataSet];
            DataTable table = src == null ? null : src.Value as DataTable;
            if (table == null)
                return "";
            var values = table.Rows.Cast<DataRow>().Select(r => Field(r, field, src.Name)).Where(v => v != null && v != DBNull.Value).ToList();
            try
            {
                switch (fn)
                {
                    case "First": return values.Count > 0 ? Format(values[0]) : "";
                    case "Last": return values.Count > 0 ? Format(values[values.Count - 1]) : "";
                    case "Count": return values.Count.ToString();
                    case "Sum": return Format(values.Sum(v => Convert.ToDecimal(v)));
                    case "Max": return Format(values.Select(v => Convert.ToDecimal(v)).DefaultIfEmpty().Max());
                    case "Min": return Format(values.Select(v => Convert.ToDecimal(v)).DefaultIfEmpty().Min());
                    default: return term;
                }
            }
            catch (FormatException)
            {
                return "#Error";        // what the report viewer shows for a value it cannot add up
            }
        }

        // ---- pages ----

        public List<Bitmap> Draw(float dpiX, float dpiY)
        {
            XElement header = Find("PageHeader"), footer = Find("PageFooter"), body = Find("Body");
            List<string> headLines = header == null ? new List<string>() : SectionLines(header, false);
            List<string> footLines = footer == null ? new List<string>() : SectionLines(footer, false);
            List<string> bodyLines = body == null ? new List<string>() : SectionLines(body, true);

            // Everything in pixels of the page images; the text is 9 points.
            int w = Math.Max(1, (int)Math.Round(width * dpiX)), h = Math.Max(1, (int)Math.Round(height * dpiY));
            float x0 = left * dpiX, y0 = top * dpiY, yEnd = h - bottom * dpiY;
            float textWidth = Math.Max(dpiX / 2, w - (left + right) * dpiX);
            // Every line is drawn in this one font, whatever font family, size or weight the text
            // boxes' styles give, which the library applies to each text box.
            using (var font = new Font(FontFamily.GenericSansSerif, 9f * dpiY / 72f, GraphicsUnit.Pixel))
            using (var measure = new Bitmap(1, 1))
            {
                measure.SetResolution(dpiX, dpiY);
                using (var mg = Graphics.FromImage(measure))
                {
                    Func<string, float> heightOf = s => mg.MeasureString(s.Length == 0 ? " " : s, font, new SizeF(textWidth, h)).Height;
                    float headHeight = headLines.Sum(heightOf), footHeight = footLines.Sum(heightOf);
                    float room = yEnd - y0 - headHeight - footHeight;

                    // Body lines to pages: a line goes on the next page when it does not fit.
                    var pages = new List<List<string>> { new List<string>() };
                    float used = 0;
                    foreach (string line in bodyLines)
                    {
                        float lh = heightOf(line);
                        if (used + lh > room && pages[pages.Count - 1].Count > 0)
                        {
                            pages.Add(new List<string>());
                            used = 0;
                        }
                        pages[pages.Count - 1].Add(line);
                        used += lh;
                    }

                    var images = new List<Bitmap>();
                    for (int p = 0; p < pages.Count; p++)
                    {
                        var bmp = new Bitmap(w, h);
                        bmp.SetResolution(dpiX, dpiY);
                        using (var g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.White);
                            Func<string, string> marks = s => s.Replace(PageNumberMark, (p + 1).ToString()).Replace(TotalPagesMark, pages.Count.ToString());
                            float y = y0;
                            foreach (string line in headLines.Concat(pages[p]))
                            {
                                // Every line starts at the left margin; an item's Left only orders
                                // text boxes that share a line, while the library places each item
                                // at its own Left and Top.
                                g.DrawString(marks(line), font, Brushes.Black, new RectangleF(x0, y, textWidth, h - y));
                                y += heightOf(line);
                            }
                            y = yEnd - footHeight;
                            foreach (string line in footLines)
                            {
                                g.DrawString(marks(line), font, Brushes.Black, new RectangleF(x0, y, textWidth, h - y));
                                y += heightOf(line);
                            }
                        }
                        images.Add(bmp);
                    }
                    return images;
                }
            }
        }
    }
}
