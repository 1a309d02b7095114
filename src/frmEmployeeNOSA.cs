/*
 * Builds a notice of salary adjustment for one filled plantilla item. Load fills the item and step
 * pickers and defaults both dates to today. Print reads the item's current grade, step and salary
 * and the picked step's figures, then writes them, their difference, the dates and the signatory
 * into rptNOSA's labels. The report is then shown in a modal frmReportViewer. Nothing is saved to
 * the database.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Notice of salary adjustment: pick a filled item and its new salary grade step, the dates and
    /// the signatory; Print fills rptNOSA (old figures from the item's current step, new ones from
    /// the picked step) and shows it in frmReportViewer.
    /// </summary>
    public class frmEmployeeNOSA : XtraForm
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        /// <summary>
        /// The editors are public, so other code can preset the item, step, dates or signatory
        /// before the form is shown.
        /// </summary>
        public LookUpEdit cboItem;
        public LookUpEdit cboStep;
        public DateEdit dtpTrnDate;
        public DateEdit dtpEffectivityDate;
        public TextEdit txtSignatory;
        public TextEdit txtSignatoryPosition;
        public SimpleButton btnPrint;
        private System.ComponentModel.IContainer components = null;

        public frmEmployeeNOSA()
        {
            this.InitializeComponent();
        }

        private void frmEmployeeNOSA_Load(object sender, EventArgs e)
        {
            Database dbConn = new Database();
            // Only items with Employee_ID > 0 are listed, and the inner join drops items whose
            // employee row is gone. IFNULL keeps the label from turning NULL when there is no
            // middle name.
            this.cboItem.Properties.DataSource = dbConn.query(@"SELECT I.ID,
                    CONCAT(I.Name, ' - ', E.Lastname, ', ', E.Firstname, ' ', IFNULL(E.Middlename, '')) AS Item
                FROM tblitem I
                INNER JOIN tblemployee E ON E.ID = I.Employee_ID
                WHERE I.Employee_ID > 0
                ORDER BY I.Name");
            // Every step of every grade is offered in grade-then-step order. The label shows the
            // salary with FORMAT's two decimals, and cboStep's value is the step row's ID.
            this.cboStep.Properties.DataSource = dbConn.query(@"SELECT S.ID,
                    CONCAT('SG ', G.Name, ' - Step ', S.Step, ' - ', FORMAT(S.Salary, 2)) AS Step
                FROM tblsalarygradestep S
                LEFT JOIN tblsalarygrade G ON G.ID = S.SalaryGrade_ID
                ORDER BY S.SalaryGrade_ID, S.Step");
            this.dtpTrnDate.DateTime = DateTime.Today;
            this.dtpEffectivityDate.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Formats an amount with thousands separators and two decimals from the current culture,
        /// for example 25500 becomes "Php 25,500.00" in en-US and -500 becomes "Php -500.00".
        /// </summary>
        private static string money(decimal value)
        {
            return "Php " + value.ToString("N2");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // EditValue stays null until the user picks a row, so neither query below runs without
            // both IDs.
            if (this.cboItem.EditValue == null || this.cboStep.EditValue == null)
            {
                MessageBox.Show("Please select the item and the new step.");
                return;
            }
            Database dbConn = new Database();
            // Rows[0] needs the picked item to exist. Every join is LEFT, so missing employee,
            // school, position or step data gives empty labels instead of no row.
            DataRow item = dbConn.query(@"SELECT E.Lastname, E.Firstname, E.Middlename, S.Name AS Deployment, S.Address,
                    P.Name AS Position, PG.Name AS PositionSG, I.Name AS ItemNo,
                    G.Name AS SG, SGS.Step, IFNULL(SGS.Salary, 0) AS Salary
                FROM tblitem I
                LEFT JOIN tblemployee E ON E.ID = I.Employee_ID
                LEFT JOIN tblschool S ON S.ID = E.School_ID
                LEFT JOIN tblposition P ON P.ID = I.Position_ID
                LEFT JOIN tblsalarygrade PG ON PG.ID = P.SalaryGrade_ID
                LEFT JOIN tblsalarygradestep SGS ON SGS.ID = I.SalaryGradeStep_ID
                LEFT JOIN tblsalarygrade G ON G.ID = SGS.SalaryGrade_ID
                WHERE I.ID = @ID", new MySqlParameter("@ID", this.cboItem.EditValue)).Rows[0];
            // The new grade, step and salary come from the picked step row, not from the item.
            DataRow step = dbConn.query(@"SELECT G.Name AS SG, S.Step, S.Salary
                FROM tblsalarygradestep S
                LEFT JOIN tblsalarygrade G ON G.ID = S.SalaryGrade_ID
                WHERE S.ID = @ID", new MySqlParameter("@ID", this.cboStep.EditValue)).Rows[0];

            // An item with no current step gives 0 through IFNULL, so the printed difference
            // equals the new salary.
            decimal oldSalary = Convert.ToDecimal(item["Salary"]);
            decimal newSalary = Convert.ToDecimal(step["Salary"]);
            // DBNull.ToString() is empty, so a null Middlename takes the no-initial branch below.
            string middle = item["Middlename"].ToString();
            string effectivity = this.dtpEffectivityDate.DateTime.ToString("MMMM d, yyyy");

            rptNOSA rpt = new rptNOSA();
            // Only the middle name's first letter is kept, followed by a period. Firstname "Ann",
            // Middlename "Lee", Lastname "Cole" prints "ANN L. COLE".
            rpt.lblEmployee.Text = (item["Firstname"] + (middle == "" ? "" : " " + middle.Substring(0, 1) + ".") + " " + item["Lastname"]).ToUpper();
            rpt.lblDeployment.Text = item["Deployment"].ToString();
            rpt.lblAddress.Text = item["Address"].ToString();
            rpt.lblPositionTitle.Text = item["Position"].ToString();
            rpt.lblPositionSalaryGrade.Text = item["PositionSG"].ToString();
            rpt.lblItemNo.Text = item["ItemNo"].ToString();
            rpt.lblOldSG.Text = item["SG"].ToString();
            rpt.lblOldStep.Text = item["Step"].ToString();
            rpt.lblOldSalary.Text = money(oldSalary);
            rpt.lblNewSG.Text = step["SG"].ToString();
            rpt.lblNewStep.Text = step["Step"].ToString();
            rpt.lblNewSalary.Text = money(newSalary);
            // A negative difference means the new step pays less than the current one.
            rpt.lblSalaryDifference.Text = money(newSalary - oldSalary);
            rpt.lblTrnDate.Text = this.dtpTrnDate.DateTime.ToString("MMMM d, yyyy");
            // All three labels carry the same effectivity date, written with the full month name,
            // the day without a leading zero and a four-digit year. Only the text after the date
            // differs.
            rpt.lblNewEffectiveDate.Text = effectivity + "  under";
            rpt.lblOldEffectiveDate.Text = effectivity;
            rpt.lblEffectivityDate.Text = effectivity + " (1-2)";
            rpt.lblSignatory.Text = this.txtSignatory.Text;
            rpt.lblSignatoryPosition.Text = this.txtSignatoryPosition.Text;

            // The header images and the five header lines are taken from pixnl at print time.
            rpt.xrPictureBox1.Image = pixnl.Properties.Resources.HEAD_1;
            rpt.xrPictureBox2.Image = pixnl.Properties.Resources.HEAD_2;
            rpt.xrLblHead1.Text = pixnl.Class1.header1;
            rpt.xrLblHead2.Text = pixnl.Class1.header2;
            rpt.xrLblHead3.Text = pixnl.Class1.header3;
            rpt.xrLblHead4.Text = pixnl.Class1.header4;
            rpt.xrLblHead5.Text = pixnl.Class1.header5;

            frmReportViewer rptViewer = new frmReportViewer();
            rptViewer.documentViewer1.DocumentSource = rpt;
            // The document is built before the modal viewer opens, so its pages are ready when it
            // appears. ShowDialog blocks until the viewer is closed.
            rpt.CreateDocument();
            rptViewer.ShowDialog();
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
        /// Designer layout. It connects Print's Click and the form's Load to the handlers above.
        /// The lookups show the Item and Step columns and return the ID column.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cboItem = new DevExpress.XtraEditors.LookUpEdit();
            this.cboStep = new DevExpress.XtraEditors.LookUpEdit();
            this.dtpTrnDate = new DevExpress.XtraEditors.DateEdit();
            this.dtpEffectivityDate = new DevExpress.XtraEditors.DateEdit();
            this.txtSignatory = new DevExpress.XtraEditors.TextEdit();
            this.txtSignatoryPosition = new DevExpress.XtraEditors.TextEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTrnDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEffectivityDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignatory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignatoryPosition.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Item (Employee)";
            // 
            // cboItem
            // 
            this.cboItem.Location = new System.Drawing.Point(140, 20);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem.Properties.DisplayMember = "Item";
            this.cboItem.Properties.ValueMember = "ID";
            this.cboItem.Size = new System.Drawing.Size(340, 20);
            this.cboItem.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "New Salary Grade Step";
            // 
            // cboStep
            // 
            this.cboStep.Location = new System.Drawing.Point(140, 50);
            this.cboStep.Name = "cboStep";
            this.cboStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStep.Properties.DisplayMember = "Step";
            this.cboStep.Properties.ValueMember = "ID";
            this.cboStep.Size = new System.Drawing.Size(340, 20);
            this.cboStep.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Transaction Date";
            // 
            // dtpTrnDate
            // 
            this.dtpTrnDate.EditValue = null;
            this.dtpTrnDate.Location = new System.Drawing.Point(140, 80);
            this.dtpTrnDate.Name = "dtpTrnDate";
            this.dtpTrnDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTrnDate.Size = new System.Drawing.Size(166, 20);
            this.dtpTrnDate.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Effectivity Date";
            // 
            // dtpEffectivityDate
            // 
            this.dtpEffectivityDate.EditValue = null;
            this.dtpEffectivityDate.Location = new System.Drawing.Point(140, 110);
            this.dtpEffectivityDate.Name = "dtpEffectivityDate";
            this.dtpEffectivityDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEffectivityDate.Size = new System.Drawing.Size(166, 20);
            this.dtpEffectivityDate.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 143);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Signatory";
            // 
            // txtSignatory
            // 
            this.txtSignatory.Location = new System.Drawing.Point(140, 140);
            this.txtSignatory.Name = "txtSignatory";
            this.txtSignatory.Size = new System.Drawing.Size(340, 20);
            this.txtSignatory.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 173);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Signatory Position";
            // 
            // txtSignatoryPosition
            // 
            this.txtSignatoryPosition.Location = new System.Drawing.Point(140, 170);
            this.txtSignatoryPosition.Name = "txtSignatoryPosition";
            this.txtSignatoryPosition.Size = new System.Drawing.Size(340, 20);
            this.txtSignatoryPosition.TabIndex = 11;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(140, 205);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(166, 40);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmEmployeeNOSA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 265);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtSignatoryPosition);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtSignatory);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dtpEffectivityDate);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dtpTrnDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cboStep);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cboItem);
            this.Controls.Add(this.labelControl1);
            this.Name = "frmEmployeeNOSA";
            this.Text = "NOSA";
            this.Load += new System.EventHandler(this.frmEmployeeNOSA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTrnDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEffectivityDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignatory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignatoryPosition.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
