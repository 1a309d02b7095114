/*
 * Fills the SG combo editor with every salary grade name, then binds an editable table of steps to
 * the grid. Save walks that table, inserts Added rows and updates Modified ones by ID, then
 * reloads; rows in other states are not written. The grid works with grade names, and both
 * statements turn a name back into SalaryGrade_ID with a subquery.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Salary grade steps (SG, step, salary). Rows are added on the grid's new-row line and changed in
    /// place; the SG is picked from the salary grades' names. Save writes the added and changed rows.
    /// </summary>
    public class frmSalaryGradeStep : XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private PanelControl panelControl1;
        private SimpleButton btnSave;
        private System.ComponentModel.IContainer components = null;

        public frmSalaryGradeStep()
        {
            this.InitializeComponent();
        }

        private void frmSalaryGradeStep_Load(object sender, EventArgs e)
        {
            // The SG choices go in before the grid is bound, so its SG cells offer them.
            foreach (DataRow row in new Database().query("SELECT Name FROM tblsalarygrade ORDER BY ID").Rows)
            {
                this.repositoryItemComboBox1.Items.Add(row["Name"].ToString());
            }
            this.loadSteps();
        }

        private void loadSteps()
        {
            // LEFT JOIN keeps a step whose grade is missing, with SG blank; sorting by grade ID
            // then step keeps each grade's steps together. Save later reads this same table back
            // from DataSource.
            this.gridControl1.DataSource = new Database().query(@"SELECT
                      S.ID
                     ,G.Name AS SG
                     ,S.Step
                     ,S.Salary
                    FROM tblsalarygradestep S
                    LEFT JOIN tblsalarygrade G ON G.ID = S.SalaryGrade_ID
                    ORDER BY S.SalaryGrade_ID, S.Step");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Posts the cell still being edited to its row, so the last typed value and its row
            // state reach the loop.
            this.gridView1.CloseEditor();
            Database database = new Database();
            foreach (DataRow row in ((DataTable) this.gridControl1.DataSource).Rows)
            {
                // One parameter set serves both statements; the insert leaves @ID unused.
                MySqlParameter[] values = {
                    new MySqlParameter("@SG", row["SG"]),
                    new MySqlParameter("@Step", row["Step"]),
                    new MySqlParameter("@Salary", row["Salary"]),
                    new MySqlParameter("@ID", row["ID"]) };
                if (row.RowState == DataRowState.Added)
                {
                    // If no grade has the chosen name the subquery gives NULL for SalaryGrade_ID,
                    // and a name held by two grades makes MySQL reject the subquery for returning
                    // more than one row.
                    database.nonquery("INSERT INTO tblsalarygradestep (SalaryGrade_ID, Step, Salary) VALUES ((SELECT ID FROM tblsalarygrade WHERE Name = @SG), @Step, @Salary)", values);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    database.nonquery("UPDATE tblsalarygradestep SET SalaryGrade_ID = (SELECT ID FROM tblsalarygrade WHERE Name = @SG), Step = @Step, Salary = @Salary WHERE ID = @ID", values);
                }
            }
            MessageBox.Show("Salary grade steps saved.");
            // Reloading swaps in a fresh table, so every row is Unchanged again and new rows show
            // their database IDs.
            this.loadSteps();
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
        /// Designer layout: the grid fills the form above a bottom panel holding Save, ID is
        /// read-only, and the SG column edits through the combo that Load fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panelControl1 = new PanelControl();
            this.btnSave = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.gridControl1.Size = new System.Drawing.Size(520, 400);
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
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "SG";
            this.gridColumn2.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn2.FieldName = "SG";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Step";
            this.gridColumn3.FieldName = "Step";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Salary";
            this.gridColumn4.FieldName = "Salary";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 400);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(520, 48);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(408, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSalaryGradeStep
            // 
            this.ClientSize = new System.Drawing.Size(520, 448);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmSalaryGradeStep";
            this.Text = "Salary Grade Steps";
            this.Load += new System.EventHandler(this.frmSalaryGradeStep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
