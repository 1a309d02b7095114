/*
 * Binds tbluser to the left grid with a Password column that always loads as NULL, and on each
 * focus change shows that user's tbluserrights rows in the right grid. Rights tables are edited in
 * memory and filed per user row, so moving between users keeps unsaved edits. Save refuses if any
 * new user lacks a password, then writes users and their filed rights, and reloads.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Users and, beside them, the focused user's rights (Form = a ribbon item's Name, ADD, Access).
    /// A password typed into a user's row replaces the stored one (kept as SHA2-256); stored
    /// passwords are never shown. Save writes the added and changed users and rights.
    /// </summary>
    public class frmUsers : XtraForm
    {
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private PanelControl panelControl1;
        private SimpleButton btnSave;
        private System.ComponentModel.IContainer components = null;

        /// <summary>The rights rows edited so far, per user row; the focused user's are shownRights.</summary>
        private readonly Dictionary<DataRow, DataTable> rights = new Dictionary<DataRow, DataTable>();
        /// <summary>
        /// The table bound to the rights grid; it must still be the leaving user's table when focus
        /// moves, since keepRights files it then.
        /// </summary>
        private DataTable shownRights;

        public frmUsers()
        {
            this.InitializeComponent();
        }

        private void frmUsers_Load(object sender, EventArgs e)
        {
            this.loadUsers();
        }

        private void loadUsers()
        {
            // Clearing first matters: rebinding fires FocusedRowChanged, and a leftover
            // shownRights would be filed under a row of the new table.
            this.rights.Clear();
            this.shownRights = null;
            // Binding focuses the first user, which shows that user's rights.
            this.gridControl1.DataSource = new Database().query("SELECT ID, Username, UserType, CAST(NULL AS CHAR(64)) AS Password FROM tbluser ORDER BY Username");
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The leaving user's table is filed before shownRights is replaced below.
            this.keepRights(e.PrevFocusedRowHandle);
            DataRow user = this.gridView1.GetFocusedDataRow();
            // A user seen before gets its filed table, edits included; otherwise rights are read
            // from the database. No focused row, or a new user with no ID yet, queries with a NULL
            // User_ID, which matches nothing and gives an empty table with the rights columns.
            if (user == null || !this.rights.TryGetValue(user, out this.shownRights))
            {
                this.shownRights = new Database().query("SELECT ID, Form, `ADD`, Access FROM tbluserrights WHERE User_ID = @User_ID ORDER BY ID",
                    new MySqlParameter("@User_ID", user == null ? DBNull.Value : user["ID"]));
            }
            this.gridControl2.DataSource = this.shownRights;
        }

        /// <summary>
        /// Files the rights on show under the user row at handle. A user typed into the new-row line
        /// gets its row only once the edit is written, so this runs when the focus leaves it and on Save.
        /// </summary>
        private void keepRights(int handle)
        {
            DataRow user = this.gridView1.GetDataRow(handle);
            if (user != null && this.shownRights != null)
            {
                // Keys are the DataRow objects themselves, so a filed table is found again only
                // while the same users table is bound.
                this.rights[user] = this.shownRights;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Posts the cells still open in both grids, so typed values and row states are
            // current.
            this.gridView1.CloseEditor();
            this.gridView2.CloseEditor();
            // The focused user's table is otherwise filed only when focus leaves that user.
            this.keepRights(this.gridView1.FocusedRowHandle);
            DataTable users = (DataTable) this.gridControl1.DataSource;
            // Every new user is checked before any write, so one missing password saves nothing at
            // all.
            foreach (DataRow user in users.Rows)
            {
                if (user.RowState == DataRowState.Added && user["Password"] == DBNull.Value)
                {
                    MessageBox.Show("Type a password for the new user " + user["Username"] + ".");
                    return;
                }
            }

            Database database = new Database();
            foreach (DataRow user in users.Rows)
            {
                // Starts as the row's ID; for a new user it becomes the key the insert created, so
                // that user's rights point at it.
                object id = user["ID"];
                MySqlParameter[] values = {
                    new MySqlParameter("@Username", user["Username"]),
                    new MySqlParameter("@UserType", user["UserType"]),
                    new MySqlParameter("@Password", user["Password"]),
                    new MySqlParameter("@ID", id) };
                // Unchanged users aren't written but their filed rights still are; in the update,
                // SHA2 of a NULL password is NULL, so IFNULL keeps the stored hash.
                if (user.RowState == DataRowState.Added)
                {
                    // LAST_INSERT_ID reports the key generated on this connection, read from the
                    // single row of the trailing SELECT; a missing UserType becomes USER.
                    id = database.query("INSERT INTO tbluser (Username, Password, UserType) VALUES (@Username, SHA2(@Password, 256), IFNULL(@UserType, 'USER')); SELECT LAST_INSERT_ID() AS ID", values).Rows[0]["ID"];
                }
                else if (user.RowState == DataRowState.Modified)
                {
                    // A blank password keeps the stored one.
                    database.nonquery("UPDATE tbluser SET Username = @Username, UserType = IFNULL(@UserType, 'USER'), Password = IFNULL(SHA2(@Password, 256), Password) WHERE ID = @ID", values);
                }

                DataTable userRights;
                // A user whose rights were never shown has nothing filed and no rights to write.
                if (!this.rights.TryGetValue(user, out userRights))
                {
                    continue;
                }
                foreach (DataRow right in userRights.Rows)
                {
                    MySqlParameter[] rightValues = {
                        new MySqlParameter("@User_ID", id),
                        new MySqlParameter("@Form", right["Form"]),
                        new MySqlParameter("@ADD", right["ADD"]),
                        new MySqlParameter("@Access", right["Access"]),
                        new MySqlParameter("@ID", right["ID"]) };
                    // User_ID comes from id, not the right row, and an empty ADD becomes 0;
                    // unchanged rights are skipped.
                    if (right.RowState == DataRowState.Added)
                    {
                        database.nonquery("INSERT INTO tbluserrights (User_ID, Form, `ADD`, Access) VALUES (@User_ID, @Form, IFNULL(@ADD, 0), @Access)", rightValues);
                    }
                    else if (right.RowState == DataRowState.Modified)
                    {
                        database.nonquery("UPDATE tbluserrights SET Form = @Form, `ADD` = IFNULL(@ADD, 0), Access = @Access WHERE ID = @ID", rightValues);
                    }
                }
            }
            MessageBox.Show("Users saved.");
            // Reloading drops the filed tables and shows everything as stored, with Password blank
            // again.
            this.loadUsers();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: users grid docked left with ID read-only and UserType suggesting ADMIN
        /// or USER, rights grid filling the rest, Save on a bottom panel; the FocusedRowChanged
        /// hook drives the rights grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new PanelControl();
            this.btnSave = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(440, 420);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Users (type a password to set it)";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Username";
            this.gridColumn2.FieldName = "Username";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "User Type";
            this.gridColumn3.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn3.FieldName = "UserType";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Password";
            this.gridColumn4.FieldName = "Password";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "ADMIN",
            "USER"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Rights of the focused user (Form = ribbon item name)";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 48);
            this.panelControl1.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(788, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmUsers
            // 
            this.ClientSize = new System.Drawing.Size(900, 468);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmUsers";
            this.Text = "Users";
            this.Load += new System.EventHandler(this.frmUsers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
