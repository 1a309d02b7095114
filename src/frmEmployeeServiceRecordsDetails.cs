/*
 * Shows one employee's service history. Load fills the employee lookup, and each change of that
 * lookup calls loadData again to refill and refit frmSummaryGrid's grid.
 */
namespace LanmeVel
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;

    /// <summary>
    /// One employee's service record: pick the employee above, and their tblemployeehistory rows
    /// (Type, History, EntryDate) are listed oldest first.
    /// </summary>
    public class frmEmployeeServiceRecordsDetails : frmSummaryGrid
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblEmployee;
        private DevExpress.XtraEditors.LookUpEdit lookUpEmployee;

        public frmEmployeeServiceRecordsDetails()
        {
            this.InitializeComponent();
        }

        protected override DataTable loadData()
        {
            // Before an employee is picked, the parameter is DBNull. `Employee_ID = NULL` is never
            // true, so the grid stays empty rather than listing everyone. H.ID breaks ties between
            // entries on the same date.
            return new Database().query(@"SELECT
                      H.Type
                     ,H.History
                     ,H.EntryDate
                    FROM tblemployeehistory H
                    WHERE H.Employee_ID = @Employee_ID
                    ORDER BY H.EntryDate, H.ID",
                new MySqlParameter("@Employee_ID", this.lookUpEmployee.EditValue ?? DBNull.Value));
        }

        private void frmEmployeeServiceRecordsDetails_Load(object sender, EventArgs e)
        {
            // The label starts with the agency EmployeeId. A NULL Middlename makes CONCAT return
            // NULL for that row's text.
            this.lookUpEmployee.Properties.DataSource = new Database().query(@"SELECT
                      ID
                     ,CONCAT(EmployeeId, ' - ', Lastname, ', ', Firstname, ' ', Middlename) AS Fullname
                    FROM tblemployee
                    ORDER BY Lastname, Firstname");
        }

        private void lookUpEmployee_EditValueChanged(object sender, EventArgs e)
        {
            // Reruns the whole query on every change, including when the lookup is cleared, which
            // empties the grid.
            this.gridControl1.DataSource = this.loadData();
            this.gridView1.BestFitColumns();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblEmployee = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEmployee = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEmployee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblEmployee);
            this.panelControl1.Controls.Add(this.lookUpEmployee);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Location = new System.Drawing.Point(12, 14);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(60, 13);
            this.lblEmployee.TabIndex = 0;
            this.lblEmployee.Text = "Employee";
            // 
            // lookUpEmployee
            // 
            this.lookUpEmployee.Location = new System.Drawing.Point(80, 11);
            this.lookUpEmployee.Name = "lookUpEmployee";
            this.lookUpEmployee.Properties.DisplayMember = "Fullname";
            this.lookUpEmployee.Properties.ValueMember = "ID";
            this.lookUpEmployee.Size = new System.Drawing.Size(400, 20);
            this.lookUpEmployee.TabIndex = 1;
            this.lookUpEmployee.EditValueChanged += new System.EventHandler(this.lookUpEmployee_EditValueChanged);
            // 
            // frmEmployeeServiceRecordsDetails
            // 
            this.Controls.Add(this.panelControl1);
            this.Name = "frmEmployeeServiceRecordsDetails";
            this.Text = "Service Records - Individual Details";
            this.Load += new System.EventHandler(this.frmEmployeeServiceRecordsDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEmployee.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
