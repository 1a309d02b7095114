// Stand-in for DevExpress XtraCharts (commercial, not available here): the chart control and the
// members frmDashboard calls. Series are computed from the data the way the real control does
// (SeriesDataMember gives one series per distinct value; added series read their own DataSource)
// and drawn plainly as bars or lines with a legend and titles. Series and Points are computed
// whenever they are read, so the order in which DataSource and the members are set doesn't matter.
// Unlike the real control, ChartControl.Series also lists the series made from SeriesTemplate
// (first, in first-seen order), so code can read what the chart shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, Line }

    public abstract class SeriesViewBase { }
    public class SideBySideBarSeriesView : SeriesViewBase { }
    public class StackedBarSeriesView : SeriesViewBase { }
    public class LineSeriesView : SeriesViewBase { }

    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }

    public class Legend
    {
        public string Name { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
        public string DockTargetName { get; set; }
    }

    public class ChartTitle
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
    }

    public class ChartTitleCollection : List<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles) { base.AddRange(titles); }
    }

    public class SeriesNameTemplate
    {
        public string BeginText { get; set; } = "";
        public string EndText { get; set; } = "";
    }

    public class ValueDataMemberCollection : List<string>
    {
        public void AddRange(string[] members) { base.AddRange(members); }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            // Arguments are kept only as text, so numbers and dates are placed in first-seen order
            // and told apart by their strings. DevExpress instead picks a numeric or date-time
            // argument axis for such values and places them by value.
            Argument = Convert.ToString(argument, CultureInfo.CurrentCulture) ?? "";
            Values = values ?? new double[0];
        }
        public string Argument { get; set; }
        public double[] Values { get; set; }
        public override string ToString() { return Argument + ": " + string.Join(", ", Values); }
    }

    public class SeriesPointCollection : List<SeriesPoint> { }

    /// <summary>What a series and the chart's series template share.</summary>
    public class SeriesBase
    {
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();

        internal SeriesPoint PointFromRow(DataRow row)
        {
            if (ValueDataMembers.Count == 0 || string.IsNullOrEmpty(ArgumentDataMember)) return null;
            object arg = row[ArgumentDataMember];
            object val = row[ValueDataMembers[0]];
            if (val == DBNull.Value) return null;
            return new SeriesPoint(arg == DBNull.Value ? "" : arg, Convert.ToDouble(val, CultureInfo.InvariantCulture));
        }
    }

    public class SeriesTemplate : SeriesBase { }

    public class Series : SeriesBase
    {
        readonly SeriesPointCollection manualPoints = new SeriesPointCollection();

        public Series() { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            switch (viewType)
            {
                case ViewType.StackedBar: View = new StackedBarSeriesView(); break;
                case ViewType.Line: View = new LineSeriesView(); break;
                default: View = new SideBySideBarSeriesView(); break;
            }
        }

        public string Name { get; set; }
        public object DataSource { get; set; }

        /// <summary>Points from DataSource (computed on each read) or, with no DataSource, the ones added.</summary>
        public SeriesPointCollection Points
        {
            get
            {
                if (DataSource == null) return manualPoints;
                var points = new SeriesPointCollection();
                foreach (DataRow row in ChartData.Rows(DataSource))
                {
                    var p = PointFromRow(row);
                    if (p != null) points.Add(p);
                }
                return points;
            }
        }

        public override string ToString() { return Name; }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        readonly ChartControl owner;
        internal readonly List<Series> added = new List<Series>();
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }

        List<Series> All() { return owner.TemplateSeries().Concat(added).ToList(); }

        public void Add(Series series) { added.Add(series); owner.Invalidate(); }
        public void AddRange(Series[] series) { added.AddRange(series); owner.Invalidate(); }
        public void Clear() { added.Clear(); owner.Invalidate(); }
        public int Count { get { return All().Count; } }
        public Series this[int index] { get { return All()[index]; } }
        public Series this[string name] { get { return All().FirstOrDefault(s => s.Name == name); } }
        public IEnumerator<Series> GetEnumerator() { return All().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    static class ChartData
    {
        /// <summary>The rows of a DataTable, DataView or DataSet (first table).</summary>
        internal static IEnumerable<DataRow> Rows(object source)
        {
            if (source is DataView view) return view.Cast<DataRowView>().Select(r => r.Row);
            if (source is DataTable table) return table.Rows.Cast<DataRow>();
            if (source is DataSet set && set.Tables.Count > 0) return set.Tables[0].Rows.Cast<DataRow>();
            return Enumerable.Empty<DataRow>();
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Series take fixed colours by their index. PaletteName is stored but never read, unlike
        /// DevExpress, which colours series from the named palette.
        /// </summary>
        static readonly Color[] palette =
        {
            Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple,
            Color.SaddleBrown, Color.HotPink, Color.Gray, Color.Olive, Color.DarkCyan, Color.Goldenrod, Color.Navy
        };

        object dataSource;
        string seriesDataMember;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }
        public string SeriesDataMember { get { return seriesDataMember; } set { seriesDataMember = value; Invalidate(); } }
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        public SeriesNameTemplate SeriesNameTemplate { get; } = new SeriesNameTemplate();
        public SeriesCollection Series { get; }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public string PaletteName { get; set; }

        /// <summary>The designer's way of filling Series: replaces the added series.</summary>
        public Series[] SeriesSerializable
        {
            get { return Series.added.ToArray(); }
            set { Series.added.Clear(); if (value != null) Series.added.AddRange(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// One series per distinct SeriesDataMember value (first-seen order), named BeginText +
        /// value + EndText, with the template's view; points from the template's members.
        /// </summary>
        internal List<Series> TemplateSeries()
        {
            var result = new List<Series>();
            if (DataSource == null || string.IsNullOrEmpty(SeriesDataMember)) return result;
            var byValue = new Dictionary<string, Series>();
            foreach (DataRow row in ChartData.Rows(DataSource))
            {
                object key = row[SeriesDataMember];
                if (key == DBNull.Value) continue;
                string value = Convert.ToString(key, CultureInfo.CurrentCulture);
                if (!byValue.TryGetValue(value, out Series s))
                {
                    s = new Series { Name = SeriesNameTemplate.BeginText + value + SeriesNameTemplate.EndText, View = SeriesTemplate.View };
                    byValue[value] = s;
                    result.Add(s);
                }
                var p = SeriesTemplate.PointFromRow(row);
                // Template series are new objects on every read of Series, so a property set on
                // one read from ChartControl.Series does not last to the next paint or read.
                if (p != null) s.Points.Add(p);
            }
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            var series = Series.ToList();
            var points = series.Select(s => s.Points).ToList();
            Rectangle area = ClientRectangle;
            area.Inflate(-8, -8);

            // Titles, centred at the top.
            foreach (ChartTitle t in Titles)
            {
                Font f = t.Font ?? Font;
                SizeF size = g.MeasureString(t.Text, f);
                g.DrawString(t.Text, f, Brushes.Black, area.Left + (area.Width - size.Width) / 2, area.Top);
                area = Rectangle.FromLTRB(area.Left, area.Top + (int)size.Height + 4, area.Right, area.Bottom);
            }

            // Legend: a colour box and the series name per line, left or right.
            if (series.Count > 0)
            {
                int width = (int)series.Max(s => g.MeasureString(s.Name ?? "", Font).Width) + 24;
                // Only left versus right is read. AlignmentVertical and DockTargetName are
                // ignored, and the legend always starts at the top of the area left under the
                // titles, whereas DevExpress places it by both alignments.
                bool left = Legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside || Legend.AlignmentHorizontal == LegendAlignmentHorizontal.Left;
                int x = left ? area.Left : area.Right - width;
                int y = area.Top;
                for (int i = 0; i < series.Count; i++, y += Font.Height + 2)
                {
                    using (var b = new SolidBrush(palette[i % palette.Length])) g.FillRectangle(b, x, y + 2, 10, 10);
                    g.DrawString(series[i].Name ?? "", Font, Brushes.Black, x + 14, y);
                }
                area = left ? Rectangle.FromLTRB(area.Left + width + 8, area.Top, area.Right, area.Bottom)
                            : Rectangle.FromLTRB(area.Left, area.Top, area.Right - width - 8, area.Bottom);
            }

            // Arguments along the bottom in first-seen order; bars stack per argument, lines join points.
            var args = points.SelectMany(p => p).Select(p => p.Argument).Distinct().ToList();
            if (args.Count == 0 || area.Width < 20 || area.Height < 40) return;
            var stackTotals = new Dictionary<string, double>();
            double max = 0;
            for (int i = 0; i < series.Count; i++)
                foreach (SeriesPoint p in points[i])
                {
                    double v = p.Values.Length > 0 ? p.Values[0] : 0;
                    if (series[i].View is StackedBarSeriesView)
                    {
                        stackTotals.TryGetValue(p.Argument, out double tot);
                        stackTotals[p.Argument] = tot + v;
                        max = Math.Max(max, tot + v);
                    }
                    else max = Math.Max(max, v);
                }
            if (max <= 0) max = 1;
            Rectangle plot = Rectangle.FromLTRB(area.Left + 30, area.Top, area.Right, area.Bottom - Font.Height - 4);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            // The value axis shows only 0 and the largest value or stack total, with no grid lines
            // or intermediate ticks, unlike the DevExpress diagram, which rounds its range and
            // labels steps along it.
            g.DrawString(max.ToString("N0"), Font, Brushes.Gray, area.Left, plot.Top);
            g.DrawString("0", Font, Brushes.Gray, area.Left, plot.Bottom - Font.Height);
            float slot = (float)plot.Width / args.Count;
            for (int a = 0; a < args.Count; a++)
                g.DrawString(args[a], Font, Brushes.Black, new RectangleF(plot.Left + a * slot, plot.Bottom + 2, slot, Font.Height + 2),
                    new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap });

            var stacked = new Dictionary<string, double>();
            var barSeries = series.Where(s => !(s.View is LineSeriesView)).ToList();
            var sideBySide = barSeries.Where(s => !(s.View is StackedBarSeriesView)).ToList();
            int columns = sideBySide.Count + (barSeries.Count > sideBySide.Count ? 1 : 0);
            for (int i = 0; i < series.Count; i++)
            {
                Color color = palette[i % palette.Length];
                var linePoints = new List<PointF>();
                foreach (SeriesPoint p in points[i])
                {
                    int a = args.IndexOf(p.Argument);
                    double v = p.Values.Length > 0 ? p.Values[0] : 0;
                    float h = (float)(v / max * plot.Height);
                    if (series[i].View is LineSeriesView)
                    {
                        linePoints.Add(new PointF(plot.Left + (a + 0.5f) * slot, plot.Bottom - h));
                        continue;
                    }
                    float barWidth = slot * 0.8f / Math.Max(1, columns);
                    int column = series[i].View is StackedBarSeriesView ? sideBySide.Count : sideBySide.IndexOf(series[i]);
                    float x = plot.Left + a * slot + slot * 0.1f + column * barWidth;
                    float bottom = plot.Bottom;
                    if (series[i].View is StackedBarSeriesView)
                    {
                        stacked.TryGetValue(p.Argument, out double below);
                        bottom -= (float)(below / max * plot.Height);
                        stacked[p.Argument] = below + v;
                    }
                    using (var b = new SolidBrush(color)) g.FillRectangle(b, x, bottom - h, barWidth, h);
                }
                if (linePoints.Count > 1)
                    using (var pen = new Pen(color, 2)) g.DrawLines(pen, linePoints.ToArray());
                foreach (PointF lp in linePoints)
                    using (var b = new SolidBrush(color)) g.FillEllipse(b, lp.X - 3, lp.Y - 3, 6, 6);
            }
        }
    }
}
