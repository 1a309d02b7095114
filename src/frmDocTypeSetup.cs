/*
 * Edits the ID and Name rows of one setup table chosen by the caller. Load binds the query result
 * to the grid as a DataTable; grid edits then mark its rows Added or Modified, and Save turns
 * those states into INSERT and UPDATE statements before reloading.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;

    /// <summary>
    /// Document types of one *_setup_static table: a grid of ID and Name where rows can be added
    /// and renamed; Save inserts the new rows and updates the renamed ones.
    /// </summary>
    public class frmDocTypeSetup : XtraForm
    {
        /// <summary>
        /// Table name spliced into every statement; fixed at construction.
        /// </summary>
        private string table;
        private PanelControl panelControl1;
        private SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.ComponentModel.IContainer components = null;

        public frmDocTypeSetup(string table)
        {
            this.InitializeComponent();
            // The table name comes from Form1's handlers, never from the user.
            this.table = table;
        }

        private void frmDocTypeSetup_Load(object sender, EventArgs e)
        {
            this.gridControl1.DataSource = new Database().query("SELECT ID, Name FROM " + this.table + " ORDER BY ID");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Pushes the cell still being edited into its DataRow, so that edit has a row state
            // before the loop reads it.
            this.gridView1.PostEditor();
            this.gridView1.CloseEditor();
            Database database = new Database();
            foreach (DataRow row in ((DataTable) this.gridControl1.DataSource).Rows)
            {
                // A DBNull Name becomes an empty string through ToString, so new rows left blank
                // are skipped; ID is not sent, so the table supplies it.
                if (row.RowState == DataRowState.Added && row["Name"].ToString() != "")
                {
                    database.nonquery("INSERT INTO " + this.table + " (Name) VALUES (@Name)", new MySqlParameter("@Name", row["Name"].ToString()));
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    // A modified row is updated even when its name was cleared to empty.
                    database.nonquery("UPDATE " + this.table + " SET Name = @Name WHERE ID = @ID",
                        new MySqlParameter("@Name", row["Name"].ToString()), new MySqlParameter("@ID", row["ID"]));
                }
            }
            // Reloading gives a fresh table whose rows are all Unchanged, so a second Save does
            // not repeat these inserts.
            this.frmDocTypeSetup_Load(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.btnSave = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(500, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 44);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(500, 356);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 300;
            // 
            // frmDocTypeSetup
            // 
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmDocTypeSetup";
            this.Text = "Document Type";
            this.Load += new System.EventHandler(this.frmDocTypeSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
