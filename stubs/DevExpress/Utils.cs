// Stand-in for DevExpress.Utils (commercial, not available here): appearance objects, small value
// types and enums that the program's designer code sets, and TablePanel (a TableLayoutPanel).
// Written from how this program calls them. Appearance values are applied by the controls that own
// them (font, colours, horizontal alignment); the rest only hold their value.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner.OnChanged(); } }
        VertAlignment vAlignment;
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get; set; }
    }

    // Controls that own an appearance listen to Changed and apply Font, ForeColor, BackColor, HAlignment.
    public class AppearanceObject
    {
        Font font; Color fore, back;
        public AppearanceObject() { TextOptions = new TextOptions(this); }
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        /// <summary>
        /// Setting Font, ForeColor or BackColor here leaves Options.UseFont, UseForeColor and
        /// UseBackColor unchanged. In DevExpress, setting an appearance property in code turns its
        /// Use option on, so code that checks the options, such as AlertControl's caption colour,
        /// sees these values here only if the option is set as well.
        /// </summary>
        public Font Font { get => font; set { font = value; OnChanged(); } }
        public Color ForeColor { get => fore; set { fore = value; OnChanged(); } }
        public Color BackColor { get => back; set { back = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }

        // Applies what has been set to a control.
        public void ApplyTo(Control c)
        {
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty) c.BackColor = back;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }
}

namespace DevExpress.Utils.Svg
{
    // Art is not shipped: an SvgImage is a blank placeholder.
    public class SvgImage { }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public class TablePanelColumn
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; set; }
        public float Width { get; set; }
    }

    public class TablePanelRow
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelEntityStyle Style { get; set; }
        public float Height { get; set; }
    }

    public class TablePanelColumnCollection : Collection<TablePanelColumn>
    {
        readonly TablePanel owner;
        internal TablePanelColumnCollection(TablePanel owner) { this.owner = owner; }
        public void AddRange(TablePanelColumn[] items) { foreach (var i in items) Add(i); }
        /// <summary>
        /// Only inserts reach the panel. Removing or replacing a column, or changing a column's
        /// Style or Width after it is added, leaves ColumnStyles and ColumnCount as they were,
        /// while the DevExpress panel relays out on such changes.
        /// </summary>
        protected override void InsertItem(int index, TablePanelColumn item)
        {
            base.InsertItem(index, item);
            owner.ColumnStyles.Insert(index, new ColumnStyle(TablePanel.SizeTypeOf(item.Style), item.Width));
            owner.ColumnCount = Count;
        }
    }

    public class TablePanelRowCollection : Collection<TablePanelRow>
    {
        readonly TablePanel owner;
        internal TablePanelRowCollection(TablePanel owner) { this.owner = owner; }
        public void AddRange(TablePanelRow[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, TablePanelRow item)
        {
            base.InsertItem(index, item);
            owner.RowStyles.Insert(index, new RowStyle(TablePanel.SizeTypeOf(item.Style), item.Height));
            owner.RowCount = Count;
        }
    }

    // Columns/Rows become the TableLayoutPanel's styles; SetColumn/SetRow/SetColumnSpan are inherited.
    public class TablePanel : TableLayoutPanel, ISupportInitialize
    {
        public TablePanel()
        {
            Columns = new TablePanelColumnCollection(this);
            Rows = new TablePanelRowCollection(this);
        }
        public TablePanelColumnCollection Columns { get; }
        public TablePanelRowCollection Rows { get; }
        internal static SizeType SizeTypeOf(TablePanelEntityStyle s) =>
            s == TablePanelEntityStyle.Absolute ? SizeType.Absolute : s == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
