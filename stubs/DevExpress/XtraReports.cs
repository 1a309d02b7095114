// Stand-in for DevExpress XtraReports (commercial, not available here): XtraReport with its bands
// and the XR controls the reports use (XRLabel, XRLine, XRPictureBox), laid out in code as a
// designer would. CreateDocument lays the report out in pages: top margin, report header (first
// page), page header, one detail band per DataSource row (once when there is no DataSource) with
// ExpressionBindings resolved, page footer, report footer, bottom margin. The pages are readable
// from code (XtraReport.Pages: texts in reading order, Render to a Bitmap). Sizes are in
// hundredths of an inch, as in the designer code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    /// <summary>Binds a control property (only "Text" is resolved) to an expression such as "[FieldName]".</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName; PropertyName = propertyName; Expression = expression;
        }
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : List<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings) { base.AddRange(bindings); }
    }

    public abstract class XRControl
    {
        TextAlignment? textAlignment;

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public PointFloat LocationFloat { get; set; } = new PointFloat(0F, 0F);
        public SizeF SizeF { get; set; } = new SizeF(100F, 23F);
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get { return textAlignment ?? TextAlignment.TopLeft; } set { textAlignment = value; } }
        internal bool HasTextAlignment { get { return textAlignment.HasValue; } }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public BorderSide Borders { get; set; }
        public bool Visible { get; set; } = true;
        public StylePriority StylePriority { get; } = new StylePriority();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();

        /// <summary>What this control prints in a band laid out at origin for the given data row.</summary>
        internal abstract PageItem Print(PointF origin, DataRow row, Band band, XtraReport report);

        internal PageItem NewItem(PointF origin)
        {
            return new PageItem
            {
                Control = this,
                Bounds = new RectangleF(origin.X + LocationFloat.X, origin.Y + LocationFloat.Y, SizeF.Width, SizeF.Height),
                ForeColor = ForeColor,
                BackColor = BackColor,
                Borders = Borders,
                Padding = Padding,
            };
        }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        /// <summary>
        /// CanGrow is only stored, so a printed label keeps its designed height. In DevExpress a
        /// CanGrow label grows taller to fit its text and makes its band taller with it.
        /// </summary>
        public bool CanGrow { get; set; } = true;
        /// <summary>Format for a bound value, e.g. "{0:MM/dd/yyyy}".</summary>
        public string TextFormatString { get; set; }

        internal override PageItem Print(PointF origin, DataRow row, Band band, XtraReport report)
        {
            PageItem item = NewItem(origin);
            item.Font = Font ?? band.Font ?? report.Font;
            item.TextAlignment = HasTextAlignment ? TextAlignment : band.HasTextAlignment ? band.TextAlignment : TextAlignment.TopLeft;
            item.WordWrap = WordWrap;
            item.Text = Text ?? "";
            ExpressionBinding binding = ExpressionBindings.LastOrDefault(b => b.PropertyName == "Text");
            if (binding != null)
            {
                object value = ReportExpression.Evaluate(binding.Expression, row);
                item.Text = value == null || value == DBNull.Value ? ""
                    : !string.IsNullOrEmpty(TextFormatString) ? string.Format(CultureInfo.CurrentCulture, TextFormatString, value)
                    : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            if (!Multiline) item.Text = item.Text.Replace("\r\n", " ").Replace("\n", " ");
            return item;
        }
    }

    public class XRLine : XRControl
    {
        internal override PageItem Print(PointF origin, DataRow row, Band band, XtraReport report)
        {
            PageItem item = NewItem(origin);
            item.IsLine = true;
            return item;
        }
    }

    public class XRPictureBox : XRControl
    {
        public ImageSource ImageSource { get; set; }
        public Image Image
        {
            get { return ImageSource?.Image; }
            set { ImageSource = value == null ? null : new ImageSource(value); }
        }
        public ImageSizeMode Sizing { get; set; }

        internal override PageItem Print(PointF origin, DataRow row, Band band, XtraReport report)
        {
            PageItem item = NewItem(origin);
            item.Image = Image;
            item.Sizing = Sizing;
            return item;
        }
    }

    public class XRControlCollection : List<XRControl>
    {
        public void AddRange(XRControl[] controls) { base.AddRange(controls); }
    }

    public abstract class Band
    {
        TextAlignment? textAlignment;

        public string Name { get; set; }
        public float HeightF { get; set; } = 100F;
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get { return textAlignment ?? TextAlignment.TopLeft; } set { textAlignment = value; } }
        internal bool HasTextAlignment { get { return textAlignment.HasValue; } }
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
        public XRControlCollection Controls { get; } = new XRControlCollection();
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportFooterBand : Band { }

    public class BandCollection : List<Band>
    {
        public void AddRange(Band[] bands) { base.AddRange(bands); }
    }

    public class XtraReport : Component, ISupportInitialize
    {
        bool landscape;

        public BandCollection Bands { get; } = new BandCollection();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public string Version { get; set; }
        public Font Font { get; set; } = new Font("Times New Roman", 9.75F);
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        /// <summary>Sets PageWidth and PageHeight for Letter and A4 (turned when Landscape).</summary>
        public PaperKind PaperKind
        {
            get { return paperKind; }
            set
            {
                paperKind = value;
                Size size = value == PaperKind.A4 ? new Size(827, 1169) : new Size(850, 1100);
                // Only A4 and Letter change the page size here; any other PaperKind keeps the
                // previous PageWidth and PageHeight. DevExpress sets the matching size for every
                // standard paper kind.
                if (value == PaperKind.A4 || value == PaperKind.Letter)
                {
                    PageWidth = landscape ? size.Height : size.Width;
                    PageHeight = landscape ? size.Width : size.Height;
                }
            }
        }
        PaperKind paperKind = PaperKind.Letter;

        /// <summary>Turning the page swaps PageWidth and PageHeight.</summary>
        public bool Landscape
        {
            get { return landscape; }
            set
            {
                if (value == landscape) return;
                landscape = value;
                int w = PageWidth; PageWidth = PageHeight; PageHeight = w;
            }
        }

        /// <summary>The pages made by the last CreateDocument.</summary>
        public List<Page> Pages { get; } = new List<Page>();

        public bool IsDocumentCreated { get; private set; }
        internal event EventHandler DocumentCreated;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The rows the detail band prints: DataTable, DataView or DataSet (DataMember or its first table).</summary>
        List<DataRow> Rows()
        {
            object source = DataSource;
            if (source is DataSet set)
                source = !string.IsNullOrEmpty(DataMember) && set.Tables.Contains(DataMember) ? set.Tables[DataMember]
                       : set.Tables.Count > 0 ? set.Tables[0] : null;
            if (source is DataView view) return view.Cast<DataRowView>().Select(r => r.Row).ToList();
            if (source is DataTable table) return table.Rows.Cast<DataRow>().ToList();
            // Any other DataSource, such as a list of objects, gives null here, and the detail
            // band then prints once with no row. DevExpress reports also bind to object
            // collections.
            return null;
        }

        T Find<T>() where T : Band { return Bands.OfType<T>().FirstOrDefault(b => b.Visible); }

        /// <summary>Lays the report out in Pages (see the file's top comment).</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            List<DataRow> rows = Rows();
            if (rows == null) rows = new List<DataRow> { null };

            var topMargin = Find<TopMarginBand>();
            var bottomMargin = Find<BottomMarginBand>();
            var reportHeader = Find<ReportHeaderBand>();
            var pageHeader = Find<PageHeaderBand>();
            var detail = Find<DetailBand>();
            var pageFooter = Find<PageFooterBand>();
            var reportFooter = Find<ReportFooterBand>();

            float left = Margins.Left;
            float contentTop = Margins.Top;
            float contentBottom = PageHeight - Margins.Bottom;
            float footerHeight = pageFooter?.HeightF ?? 0F;
            float limit = contentBottom - footerHeight;

            Page page = null;
            float y = 0, firstDetailY = 0;

            // Prints a band's controls with the band's top at `at`. The callers then move y down by the
            // band's height, but no further than the end of the room left.
            void PrintBand(Band band, DataRow row, float at)
            {
                foreach (XRControl c in band.Controls)
                    if (c.Visible) page.Items.Add(c.Print(new PointF(left, at), row, band, this));
            }
            void StartPage(DataRow row)
            {
                page = new Page(Pages.Count, new SizeF(PageWidth, PageHeight));
                Pages.Add(page);
                if (topMargin != null) PrintBand(topMargin, row, 0F);
                y = contentTop;
                if (Pages.Count == 1 && reportHeader != null)
                {
                    PrintBand(reportHeader, row, y);
                    y += Math.Min(reportHeader.HeightF, limit - y);
                }
                if (pageHeader != null)
                {
                    PrintBand(pageHeader, row, y);
                    y += Math.Min(pageHeader.HeightF, limit - y);
                }
                firstDetailY = y;
            }
            void EndPage(DataRow row)
            {
                if (pageFooter != null) PrintBand(pageFooter, row, limit);
                if (bottomMargin != null) PrintBand(bottomMargin, row, contentBottom);
                page.SortItems();
            }

            DataRow last = rows.Count > 0 ? rows[0] : null;
            StartPage(last);
            foreach (DataRow row in rows)
            {
                if (detail == null) break;
                if (y + detail.HeightF > limit && y > firstDetailY)
                {
                    EndPage(last);
                    StartPage(row);
                }
                PrintBand(detail, row, y);
                y += Math.Min(detail.HeightF, limit - y);
                last = row;
            }
            if (reportFooter != null)
            {
                if (y + reportFooter.HeightF > limit && y > firstDetailY)
                {
                    EndPage(last);
                    StartPage(last);
                }
                PrintBand(reportFooter, last, y);
            }
            EndPage(last);

            IsDocumentCreated = true;
            DocumentCreated?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The expressions the reports bind with: [Field], 'text', numbers, a + b (sum of numbers,
    /// else joined text), FormatString('{0:...}', ...), Concat(...), parentheses.
    /// </summary>
    static class ReportExpression
    {
        internal static object Evaluate(string expression, DataRow row)
        {
            int pos = 0;
            object value = Sum(expression, ref pos, row);
            Skip(expression, ref pos);
            if (pos < expression.Length) throw new NotSupportedException("Report expression not understood: " + expression);
            return value;
        }

        static void Skip(string s, ref int pos) { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }

        static object Sum(string s, ref int pos, DataRow row)
        {
            object value = Atom(s, ref pos, row);
            Skip(s, ref pos);
            while (pos < s.Length && s[pos] == '+')
            {
                pos++;
                object right = Atom(s, ref pos, row);
                value = IsNumber(value) && IsNumber(right)
                    ? Convert.ToDecimal(value, CultureInfo.InvariantCulture) + Convert.ToDecimal(right, CultureInfo.InvariantCulture)
                    : Text(value) + Text(right);
                Skip(s, ref pos);
            }
            return value;
        }

        static object Atom(string s, ref int pos, DataRow row)
        {
            Skip(s, ref pos);
            if (pos >= s.Length) throw new NotSupportedException("Report expression ends early: " + s);
            char c = s[pos];
            if (c == '[')
            {
                int end = s.IndexOf(']', pos);
                string field = s.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return row != null && row.Table.Columns.Contains(field) ? row[field] : null;
            }
            if (c == '\'')
            {
                var text = new StringBuilder();
                pos++;
                while (true)
                {
                    if (s[pos] == '\'' && pos + 1 < s.Length && s[pos + 1] == '\'') { text.Append('\''); pos += 2; }
                    else if (s[pos] == '\'') { pos++; break; }
                    else text.Append(s[pos++]);
                }
                return text.ToString();
            }
            if (c == '(')
            {
                pos++;
                object inner = Sum(s, ref pos, row);
                Skip(s, ref pos);
                pos++; // ')'
                return inner;
            }
            if (char.IsDigit(c))
            {
                int start = pos;
                while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.')) pos++;
                return decimal.Parse(s.Substring(start, pos - start), CultureInfo.InvariantCulture);
            }
            if (char.IsLetter(c))
            {
                int start = pos;
                while (pos < s.Length && char.IsLetterOrDigit(s[pos])) pos++;
                string name = s.Substring(start, pos - start);
                Skip(s, ref pos);
                var args = new List<object>();
                if (pos < s.Length && s[pos] == '(')
                {
                    pos++;
                    Skip(s, ref pos);
                    while (pos < s.Length && s[pos] != ')')
                    {
                        args.Add(Sum(s, ref pos, row));
                        Skip(s, ref pos);
                        if (pos < s.Length && s[pos] == ',') pos++;
                    }
                    pos++; // ')'
                }
                switch (name.ToLowerInvariant())
                {
                    case "formatstring":
                        return string.Format(CultureInfo.CurrentCulture, Text(args[0]), args.Skip(1).Select(a => a == DBNull.Value ? null : a).ToArray());
                    case "concat":
                        return string.Concat(args.Select(Text));
                }
            }
            // Any other function, operator or syntax throws here. DevExpress's expression language
            // has many more functions and operators.
            throw new NotSupportedException("Report expression not understood: " + s);
        }

        static bool IsNumber(object v)
        {
            return v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint
                || v is long || v is ulong || v is float || v is double || v is decimal;
        }

        static string Text(object v)
        {
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }
}
