// Stand-in for DevExpress.XtraEditors (commercial, not available here): XtraForm and the editors
// this program uses, each built on the nearest Windows Forms control (LabelControl: Label, TextEdit:
// TextBox, DateEdit: DateTimePicker, SimpleButton: Button, GroupControl: GroupBox, PanelControl:
// Panel, LookUpEdit/ComboBoxEdit: ComboBox), plus their repository items (Properties), editor
// buttons and masks. Written from how this program calls them; designer-only members hold their value.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class EditorButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                Appearance.ApplyTo(this);
                var t = Appearance.TextOptions;
                int col = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : 0;
                int row = t.VAlignment == VertAlignment.Center ? 1 : t.VAlignment == VertAlignment.Bottom ? 2 : 0;
                TextAlign = (ContentAlignment)(1 << (row * 4 + col));
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Holds its SvgImage; the art is not shipped, so it draws nothing.
    public class SvgImageBox : Control, ISupportInitialize
    {
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public SvgImageSizeMode SizeMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties.Changed += (s, e) => ApplyProperties(); }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValue always reads back as the shown text, so a number assigned here comes back as a
        /// string. DevExpress's TextEdit keeps the assigned object and returns it.
        /// </summary>
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(this);
            ReadOnly = Properties.ReadOnly;
            PasswordChar = Properties.PasswordChar;
            UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        }
    }

    // EditValue is null (shown blank) or a DateTime; DateTime reads DateTime.MinValue when empty.
    public class DateEdit : DateTimePicker
    {
        object editValue;
        bool syncing;
        public DateEdit()
        {
            // ReadOnly disables the picker in this stub, so it greys out and cannot take focus. In
            // DevExpress a read-only editor stays enabled and only refuses edits.
            Properties.Changed += (s, e) => { Properties.Appearance.ApplyTo(this); Enabled = !Properties.ReadOnly; };
            ShowBlank();
        }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set
            {
                object v = value == null || value is DBNull ? null : Convert.ToDateTime(value);
                syncing = true;
                // The picker cannot show a date before its MinDate, so such a date is displayed as
                // MinDate while EditValue keeps the date that was given. DevExpress's DateEdit
                // shows that date itself.
                if (v == null) ShowBlank();
                else { Format = DateTimePickerFormat.Short; Value = (DateTime)v < MinDate ? MinDate : (DateTime)v; }
                syncing = false;
                SetEditValue(v);
            }
        }
        public DateTime DateTime { get => editValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        void ShowBlank() { Format = DateTimePickerFormat.Custom; CustomFormat = " "; }
        void SetEditValue(object v)
        {
            if (Equals(v, editValue)) return;
            editValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        void TakePicked()
        {
            if (syncing) return;
            Format = DateTimePickerFormat.Short;
            SetEditValue(Value.Date);
        }
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); TakePicked(); }
        protected override void OnCloseUp(EventArgs e) { base.OnCloseUp(e); TakePicked(); }
    }

    // Items come from Properties.DataSource: shown by DisplayMember, EditValue is the ValueMember value.
    public class LookUpEdit : ComboBox
    {
        class Entry
        {
            public string Display; public object Value;
            public override string ToString() => Display;
        }
        object editValue;
        bool syncing;
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // As in DateEdit, ReadOnly disables the whole control here instead of only blocking
            // edits.
            Properties.Changed += (s, e) => { Properties.Appearance.ApplyTo(this); Enabled = !Properties.ReadOnly; };
            Properties.DataChanged += (s, e) => Fill();
        }
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set { SelectValue(value); SetEditValue(value); }
        }
        void Fill()
        {
            syncing = true;
            Items.Clear();
            object ds = Properties.DataSource;
            IEnumerable list = ds is IListSource ls ? ls.GetList() : ds as IEnumerable;
            if (list != null)
                foreach (object o in list)
                    Items.Add(new Entry { Display = Convert.ToString(Member(o, Properties.DisplayMember)), Value = Member(o, Properties.ValueMember) });
            syncing = false;
            SelectValue(editValue);
        }
        static object Member(object o, string name) =>
            string.IsNullOrEmpty(name) ? o : TypeDescriptor.GetProperties(o)[name]?.GetValue(o);
        void SelectValue(object value)
        {
            syncing = true;
            int index = -1;
            for (int i = 0; i < Items.Count && value != null; i++)
            {
                object v = ((Entry)Items[i]).Value;
                if (Equals(v, value) || Convert.ToString(v) == Convert.ToString(value)) { index = i; break; }
            }
            SelectedIndex = index;
            syncing = false;
        }
        void SetEditValue(object v)
        {
            if (Equals(v, editValue)) return;
            editValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing && SelectedIndex >= 0) SetEditValue(((Entry)SelectedItem).Value);
        }
    }

    // Items come from Properties.Items; EditValue is the chosen item or the typed text.
    public class ComboBoxEdit : ComboBox
    {
        object editValue;
        bool syncing;
        public ComboBoxEdit()
        {
            Properties.Changed += (s, e) =>
            {
                Properties.Appearance.ApplyTo(this);
                // ReadOnly disables the control here too, which DevExpress does not do for a
                // read-only editor.
                Enabled = !Properties.ReadOnly;
                DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            };
            Properties.Items.Changed += (s, e) =>
            {
                syncing = true;
                Items.Clear();
                foreach (object o in Properties.Items) Items.Add(o);
                syncing = false;
                ShowValue(editValue);
            };
        }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set { ShowValue(value); SetEditValue(value); }
        }
        void ShowValue(object value)
        {
            syncing = true;
            SelectedIndex = value == null ? -1 : Items.IndexOf(value);
            if (SelectedIndex < 0 && DropDownStyle == ComboBoxStyle.DropDown) Text = value?.ToString() ?? "";
            syncing = false;
        }
        void SetEditValue(object v)
        {
            if (Equals(v, editValue)) return;
            editValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing && SelectedIndex >= 0) SetEditValue(SelectedItem);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing && SelectedIndex < 0 && DropDownStyle == ComboBoxStyle.DropDown) SetEditValue(Text);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, Search, Clear, Delete, OK, Close }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Only kind, caption and imageOptions are kept. Width, enabled, visible, isLeft, shortcut,
        /// the appearances, toolTip, tag and superTip are dropped, while DevExpress's EditorButton
        /// keeps them as properties.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance,
            AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; ImageOptions = imageOptions;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // Editor settings (an editor's Properties, or a grid column's ColumnEdit). Changed tells the
    // owning editor to re-apply them.
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
        internal event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar; bool useSystemPasswordChar;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnChanged(); } }
        /// <summary>
        /// The mask settings are only stored and never limit what can be typed. DevExpress applies
        /// EditMask and MaskType to the editor's input.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        internal event EventHandler DataChanged;
        void OnDataChanged() => DataChanged?.Invoke(this, EventArgs.Empty);
        public object DataSource { get => dataSource; set { dataSource = value; OnDataChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnDataChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnDataChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public event EventHandler SelectedValueChanged;

        // A choice made in a grid cell using this item: raises SelectedValueChanged with a
        // ComboBoxEdit sender whose EditValue is the choice (a choice in the grid's combo cells calls this).
        public void RaiseSelectedValueChanged(object value)
        {
            var editor = new ComboBoxEdit();
            editor.Properties.Items.AddRange(new ArrayList(Items).ToArray());
            editor.EditValue = value;
            SelectedValueChanged?.Invoke(editor, EventArgs.Empty);
        }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
