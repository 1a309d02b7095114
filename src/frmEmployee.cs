/*
 * Shows the employee masterlist in the inherited summary grid and adds a top panel whose Documents
 * button opens a documents window for the focused row's ID.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;
    using System;
    using System.Data;

    /// <summary>
    /// The employee masterlist: every employee with agency ID, names, status, deployment, item no
    /// and original appointment date. Documents opens the focused employee's documents.
    /// </summary>
    public class frmEmployee : frmSummaryGrid
    {
        private PanelControl panelControl1;
        private SimpleButton btnDocuments;

        public frmEmployee()
        {
            this.InitializeComponent();
        }

        protected override DataTable loadData()
        {
            // The LEFT JOIN on tblitem yields one row per matching item, so an employee with two
            // items appears twice and one with none shows a NULL ItemNo.
            return new Database().query(@"SELECT
                      E.ID
                     ,E.EmployeeId AS AgencyID
                     ,E.Lastname
                     ,E.Firstname
                     ,E.Middlename
                     ,E.Status
                     ,S.Name AS Deployment
                     ,I.Name AS ItemNo
                     ,E.DateOriginalAppointment AS OriginalAppointment
                    FROM tblemployee E
                    LEFT JOIN tblschool S ON S.ID = E.School_ID
                    LEFT JOIN tblitem I ON I.Employee_ID = E.ID
                    ORDER BY E.Lastname, E.Firstname");
        }

        private void btnDocuments_Click(object sender, EventArgs e)
        {
            object id = this.gridView1.GetFocusedRowCellValue("ID");
            // Null when no row is focused, as in an empty grid; then nothing opens.
            if (id == null)
            {
                return;
            }
            // frmEmployeeDocuments' Load reads EmployeeId, so it is set before Show.
            frmEmployeeDocuments f = new frmEmployeeDocuments();
            // ID is the tblemployee key, not the AgencyID column.
            f.EmployeeId = Convert.ToInt32(id);
            f.Show();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.btnDocuments = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnDocuments);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // btnDocuments
            // 
            this.btnDocuments.Location = new System.Drawing.Point(8, 8);
            this.btnDocuments.Name = "btnDocuments";
            this.btnDocuments.Size = new System.Drawing.Size(100, 28);
            this.btnDocuments.TabIndex = 0;
            this.btnDocuments.Text = "Documents";
            this.btnDocuments.Click += new System.EventHandler(this.btnDocuments_Click);
            // 
            // frmEmployee
            // 
            this.Controls.Add(this.panelControl1);
            this.Name = "frmEmployee";
            this.Text = "Employee";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
