// Stand-in for DevExpress.XtraGrid (commercial, not available here): GridControl hosts a
// DataGridView (docked fill) showing its DataSource (a DataTable or DataView); its GridView's
// columns (visible ones in VisibleIndex order; with none defined, one per data column) decide the
// DataGridView's columns. The DataGridView's rows are filled from the data and each row keeps its
// DataRow, and cell edits and added rows are written back into the DataTable. (Mono's data-bound
// DataGridView loses rows added through its new-row line, so the rows are not data-bound.)
// A column whose ColumnEdit is a RepositoryItemComboBox shows a combo cell; a choice raises the
// item's SelectedValueChanged (RepositoryItemComboBox.RaiseSelectedValueChanged).
// Written from how this program calls it; designer-only members hold their value.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly RowsGrid Grid = new RowsGrid { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToDeleteRows = false };

        // Mono's DataGridView moves to the first row when its window is made or it gets a binding
        // context; the focused row stays where it was.
        internal class RowsGrid : DataGridView
        {
            internal bool Resetting;
            internal Action Reset;
            protected override void OnHandleCreated(EventArgs e) { Resetting = true; base.OnHandleCreated(e); Resetting = false; Reset?.Invoke(); }
            protected override void OnBindingContextChanged(EventArgs e) { Resetting = true; base.OnBindingContextChanged(e); Resetting = false; Reset?.Invoke(); }
        }
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.Reset = () => View?.SetFocusedRow(View.FocusedRowHandle, true, true);
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (Grid.Resetting) return;
                View?.WriteBack();
                if (Grid.CurrentCell != null) View?.SetFocusedRow(Grid.CurrentCell.RowIndex, false);
                // A combo cell opens its editor at once, so one more click shows its items.
                if (Grid.CurrentCell is DataGridViewComboBoxCell && !Grid.CurrentCell.ReadOnly) Grid.BeginEdit(false);
            };
            Grid.CellEndEdit += (s, e) => View?.WriteBack();
            // A choice in a combo cell raises SelectedValueChanged once per edit of the cell (Mono's
            // DataGridView reports the value again when the cell is left); a mouse choice is committed
            // at once, a keyboard choice when the cell is left.
            EventHandler commit = (s, e) => Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            Grid.EditingControlShowing += (s, e) =>
            {
                if (!(e.Control is ComboBox cb)) return;
                cb.SelectionChangeCommitted -= commit;
                cb.SelectionChangeCommitted += commit;
            };
            Grid.CellBeginEdit += (s, e) => Grid[e.ColumnIndex, e.RowIndex].Tag = null;
            Grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c) || !(c.ColumnEdit is RepositoryItemComboBox combo)) return;
                var cell = Grid[e.ColumnIndex, e.RowIndex];
                if (!combo.Items.Contains(cell.Value) || Equals(cell.Tag, cell.Value)) return;
                cell.Tag = cell.Value;
                View?.SetFocusedRow(e.RowIndex, false);
                combo.RaiseSelectedValueChanged(cell.Value);
            };
            // A value the cell can't show stays as it is, without the default error dialog.
            Grid.DataError += (s, e) => e.ThrowException = false;
        }

        GridView View => mainView as GridView;
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; View?.Bind(); } }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; View?.Bind(); }
        }
        internal DataView DataView => dataSource is DataTable t ? t.DefaultView : dataSource as DataView;
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        string caption = "", fieldName = "";
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        internal GridView View;
        void Changed() => View?.LayoutChanged();

        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        // Visible is VisibleIndex >= 0; making a column visible puts it last.
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value < 0 ? -1 : value; Changed(); } }
        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                VisibleIndex = !value ? -1 : View == null ? 0 : View.Columns.Max(c => c.visibleIndex) + 1;
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.LayoutChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.LayoutChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; } = DefaultBoolean.Default;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridView : BaseView
    {
        int focused = GridControl.InvalidRowHandle;
        bool autoColumns, bestFit, writing;
        DataView boundView;

        public GridView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        DataView Data => GridControl?.DataView;
        GridControl.RowsGrid Grid => GridControl?.Grid;
        public IReadOnlyList<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        // Row handles are the DataGridView's row indexes (its new-row line excluded).
        public int RowCount
        {
            get
            {
                var g = Grid;
                int n = g?.Rows.Count ?? 0;
                return n > 0 && g.Rows[n - 1].IsNewRow ? n - 1 : n;
            }
        }

        public int FocusedRowHandle { get => focused; set => SetFocusedRow(value, true); }

        internal void SetFocusedRow(int handle, bool moveGrid, bool force = false)
        {
            if (handle == focused && !force) return;
            int prev = focused;
            focused = handle;
            var g = Grid;
            if (moveGrid && g != null && handle >= 0 && handle < g.Rows.Count && g.Columns.Count > 0)
                g.CurrentCell = g.Rows[handle].Cells[0];
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        public DataRow GetDataRow(int rowHandle) =>
            rowHandle >= 0 && rowHandle < RowCount ? Grid.Rows[rowHandle].Tag as DataRow : null;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var r = GetDataRow(rowHandle);
            return r != null && r.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
        }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);

        // Commit the grid's pending cell edit and write the rows back into the DataTable.
        public void PostEditor() => CommitEdit();
        public void CloseEditor() => CommitEdit();
        public void UpdateCurrentRow() => CommitEdit();
        void CommitEdit()
        {
            Grid?.EndEdit();
            WriteBack();
        }

        public void BestFitColumns() { bestFit = true; FitIfAsked(); }
        void FitIfAsked()
        {
            if (bestFit && !OptionsView.ColumnAutoWidth && Grid != null) Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        // Called when the data source changes: columns (auto-generated when none were defined),
        // rows, and the focus on the first row.
        internal void Bind()
        {
            if (Grid == null) return;
            var d = Data;
            if (boundView != null) boundView.ListChanged -= DataChanged;
            boundView = d;
            if (d != null) d.ListChanged += DataChanged;
            if ((autoColumns || Columns.Count == 0) && d != null)
            {
                Columns.Clear();
                foreach (DataColumn dc in d.Table.Columns)
                    Columns.Add(new GridColumn { Name = "col" + dc.ColumnName, FieldName = dc.ColumnName, Caption = dc.ColumnName, VisibleIndex = dc.Ordinal });
                autoColumns = true;
            }
            focused = GridControl.InvalidRowHandle;
            LayoutChanged();
            if (focused < 0) SetFocusedRow(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, true);
        }

        void DataChanged(object sender, ListChangedEventArgs e) { if (!writing) FillRows(); }

        // Rebuilds the DataGridView's columns, then its rows.
        internal void LayoutChanged()
        {
            var g = Grid;
            if (g == null) return;
            var d = Data;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            g.Rows.Clear();
            g.Columns.Clear();
            foreach (var c in VisibleColumns)
            {
                DataGridViewColumn gc;
                if (c.ColumnEdit is RepositoryItemComboBox combo)
                {
                    var cc = new DataGridViewComboBoxColumn();
                    cc.Items.AddRange(combo.Items.ToArray());
                    gc = cc;
                }
                else gc = new DataGridViewTextBoxColumn();
                var dc = d != null && d.Table.Columns.Contains(c.FieldName) ? d.Table.Columns[c.FieldName] : null;
                gc.Tag = c;
                gc.Name = c.Name;
                gc.DataPropertyName = c.FieldName;
                gc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                gc.Width = c.Width;
                gc.ReadOnly = c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit;
                gc.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                if (dc != null) gc.ValueType = dc.DataType;
                if (!string.IsNullOrEmpty(c.DisplayFormat.FormatString)) gc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                else if (dc?.DataType == typeof(DateTime)) gc.DefaultCellStyle.Format = "d";
                g.Columns.Add(gc);
            }
            g.ReadOnly = !OptionsBehavior.Editable;
            // Rows can be added when the view is editable and some shown data column can be edited.
            g.AllowUserToAddRows = OptionsBehavior.Editable &&
                VisibleColumns.Any(c => c.FieldName != "" && !c.OptionsColumn.ReadOnly && c.OptionsColumn.AllowEdit);
            if (Appearance.Row.Font != null) g.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.HeaderPanel.Font != null) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            FillRows();
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        void FillRows()
        {
            var g = Grid;
            var d = Data;
            writing = true;
            g.Rows.Clear();
            if (d != null && g.Columns.Count > 0)
                foreach (DataRowView rv in d)
                {
                    var row = new DataGridViewRow { Tag = rv.Row };
                    row.CreateCells(g, g.Columns.Cast<DataGridViewColumn>()
                        .Select(c => d.Table.Columns.Contains(c.DataPropertyName) ? rv.Row[c.DataPropertyName] : null).ToArray());
                    g.Rows.Add(row);
                }
            writing = false;
            FitIfAsked();
        }

        // Writes changed cells into their DataRows, and rows typed into the new-row line into new
        // DataRows of the table. A value that doesn't convert to the column's type is not written.
        internal void WriteBack()
        {
            var g = Grid;
            var d = Data;
            if (writing || g == null || d == null) return;
            writing = true;
            foreach (DataGridViewRow row in g.Rows)
            {
                // Rows still showing a replaced DataSource's rows are not written.
                if (row.IsNewRow || row.Tag is DataRow old && old.Table != d.Table) continue;
                var r = row.Tag as DataRow ?? d.Table.NewRow();
                bool changed = false;
                foreach (DataGridViewColumn c in g.Columns)
                {
                    var dc = d.Table.Columns.Contains(c.DataPropertyName) ? d.Table.Columns[c.DataPropertyName] : null;
                    if (dc == null || dc.ReadOnly) continue;
                    object v = row.Cells[c.Index].Value;
                    if (v == null || v is string s && s == "") v = DBNull.Value;
                    try { if (!(v is DBNull) && v.GetType() != dc.DataType) v = Convert.ChangeType(v, dc.DataType); }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { continue; }
                    if (Equals(r[dc], v)) continue;
                    r[dc] = v;
                    changed = true;
                }
                if (row.Tag == null && changed) { d.Table.Rows.Add(r); row.Tag = r; }
            }
            writing = false;
        }
    }
}
