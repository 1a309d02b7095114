/*
 * Collects a date range and, when Print is clicked, builds one of two reports chosen by trnType:
 * employees whose step-increment dates fall in the range, or employees whose loyalty-award dates
 * do. Each report method rejects a reversed range and otherwise runs one SQL query through
 * Database. It binds the resulting DataTable to a report and fills that report's date and header
 * labels. It then renders the document, shows it in a modal frmReportViewer and disposes both. The
 * caller sets trnType before showing the form, and the click handler closes the form whenever the
 * range is not reversed.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeVel
{
    public partial class frmPrintedReportsDate : XtraForm
    {
        public frmPrintedReportsDate()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the exact, case-sensitive strings "stepIncrement" and "loyaltyAward" trigger a
        /// report; null or any other value prints nothing, yet the form still closes on a valid
        /// range.
        /// </summary>
        public string trnType;
        /// <summary>
        /// The inner UNION ALL gives every item held by an employee (Employee_ID &gt; 0) eight
        /// candidate rows: step 1 on its AppointmentDate and steps 2 to 8 every 3 years after it.
        /// For example, an appointment on 2010-06-01 yields step 2 on 2013-06-01 and step 8 on
        /// 2031-06-01.
        /// </summary>
        private void stepIncrement()
        {
            // An equal From and To is accepted as a one-day range; only a reversed range stops
            // here, before any query runs.
            if (dtpPeriodFrom.DateTime > dtpPeriodTo.DateTime)
            {
                MessageBox.Show("Please change the DATE FROM and DATE TO !");
            }
            else
            {
                Database dbConn = new Database();
                // The dates are cut to yyyy-MM-dd, so any time part is dropped, and BETWEEN
                // includes both ends. Step 1 rows are removed by Stp BETWEEN 2 AND 8, so an
                // appointment date never counts as an increment. With a range of 2013-01-01 to
                // 2013-12-31, the 2010-06-01 item above appears once, with NextStep 2 and StepDate
                // 2013-06-01. Only the three listed REG./PERM. statuses pass.
                String sql = " SELECT" +
                        "		 E.EmployeeId as AgencyID " +
                        "           ,E.Lastname " +
                        "    ,E.Firstname " +
                        "    ,E.Middlename " +
                        "    ,P.Name as POSITION " +
                        "    ,SG.Name as SG  " +
                        "    ,L.Name as Plantilla " +
                        "    ,S.Name as Deployment " +
                        "    ,E.Status" +
                        "    ,II.Name as ITEM_NO " +
                        "    ,tmp1.Stp as NextStep " +
                        "    ,tmp1.AppointmentDate as StepDate " +
                        "  FROM " +
                        "  (    " +
                        "     SELECT * " +
                        "     FROM " +
                        "         ( " +
                        "            SELECT  I.ID, 1 as Stp ,I.AppointmentDate FROM tblItem I WHERE I.Employee_ID > 0 " +
                        "              UNION ALL " +
                        "            SELECT  I.ID, 2 as Stp ,date_add(I.AppointmentDate, INTERVAL 3 YEAR) as AppointmentDate FROM tblItem I WHERE I.Employee_ID > 0 " +
                        "                 UNION ALL " +
                        "            SELECT  I.ID, 3 as Stp ,date_add(I.AppointmentDate, INTERVAL 6 YEAR) as AppointmentDate FROM tblItem I WHERE I.Employee_ID > 0 " +
                        "                 UNION ALL " +
                        "            SELECT  I.ID, 4 as Stp ,date_add(I.AppointmentDate, INTERVAL 9 YEAR) as AppointmentDate FROM tblItem I WHERE I.Employee_ID > 0 " +
                        "                 UNION ALL " +
                        "            SELECT  I.ID, 5 as Stp ,date_add(I.AppointmentDate, INTERVAL 12 YEAR) as AppointmentDate FROM tblItem I WHERE I.Employee_ID > 0 " +
                        "                 UNION ALL " +
                        "            SELECT  I.ID, 6 as Stp ,date_add(I.AppointmentDate, INTERVAL 15 YEAR) as AppointmentDate FROM tblItem I WHERE I.Employee_ID > 0 " +
                        "                 UNION ALL " +
                        "            SELECT  I.ID, 7 as Stp ,date_add(I.AppointmentDate, INTERVAL 18 YEAR) as AppointmentDate FROM tblItem I WHERE I.Employee_ID > 0 " +
                        "                 UNION ALL " +
                        "            SELECT  I.ID, 8 as Stp ,date_add(I.AppointmentDate, INTERVAL 21 YEAR) as AppointmentDate FROM tblItem I WHERE I.Employee_ID > 0" +
                        "          ) as tmp " +
                        "    ) as tmp1 " +
                        "    LEFT JOIN tblitem II ON II.ID = tmp1.ID" +
                        "    LEFT JOIN tblPosition P ON P.ID = II.Position_ID" +
                        "    LEFT JOIN tblSalaryGradeStep SGS ON SGS.ID = II.SalaryGradeStep_ID" +
                        "    LEFT JOIN tblFPAP F ON F.ID = II.FPAP_ID" +
                        "    LEFT JOIN tblSalaryGrade SG ON SG.ID = SGS.SalaryGrade_ID" +
                        "    LEFT JOIN tblItemLocation L ON L.ID  = II.ItemLocation_ID " +
                        "     LEFT JOIN tblEmployee E ON E.ID = II.Employee_ID " +
                        "     LEFT JOIN tblschool S ON S.ID = E.School_ID " +
                        "  WHERE tmp1.AppointmentDate BETWEEN '" + dtpPeriodFrom.DateTime.ToString("yyyy-MM-dd") + "' AND '" + dtpPeriodTo.DateTime.ToString("yyyy-MM-dd") + "' AND (E.Status = 'REG./PERM.' OR E.Status = 'REG./PERM.-DEPLOYED' OR E.Status = 'REG./PERM.-BORROWED' )  AND (tmp1.Stp BETWEEN 2 AND 8)  ORDER BY tmp1.AppointmentDate, E.Lastname ASC ";
                // One row per item and step that matched, ordered by date and then last name. A
                // range longer than 3 years can list the same item several times, once for each
                // step reached.
                DataTable dt = dbConn.query(sql);

                rptStepIncrement rpt = new rptStepIncrement();
                rpt.DataSource = dt;
                // lblBase shows today's date when the report is made, while lblFrom and lblTo
                // repeat the chosen range in the short date format.
                rpt.lblBase.Text = DateTime.Now.ToShortDateString();
                rpt.lblFrom.Text = dtpPeriodFrom.DateTime.ToShortDateString();
                rpt.lblTo.Text = dtpPeriodTo.DateTime.ToShortDateString();

                // The header pictures and five header lines come from pixnl and are set the same
                // way in both reports.
                rpt.xrPictureBox1.Image = pixnl.Properties.Resources.HEAD_1;
                rpt.xrPictureBox2.Image = pixnl.Properties.Resources.HEAD_2;
                rpt.xrLblHead1.Text = pixnl.Class1.header1;
                rpt.xrLblHead2.Text = pixnl.Class1.header2;
                rpt.xrLblHead3.Text = pixnl.Class1.header3;
                rpt.xrLblHead4.Text = pixnl.Class1.header4;
                rpt.xrLblHead5.Text = pixnl.Class1.header5;

                frmReportViewer rptViewer = new frmReportViewer();
                rptViewer.documentViewer1.DocumentSource = rpt;
                // The report is rendered before ShowDialog. ShowDialog blocks until the user
                // closes the viewer, so both objects are disposed only after viewing ends, the
                // viewer first because it still holds the report as its source.
                rpt.CreateDocument();
                rptViewer.ShowDialog();
                rptViewer.Dispose();
                rpt.Dispose();
            }
        }
        /// <summary>
        /// Each employee gets eight candidate rows at 10, 15, …, 45 years after
        /// DateOriginalAppointment. For example, 1995-03-15 gives a 25-year row dated 2020-03-15. A
        /// null original appointment gives a null date, which never satisfies BETWEEN, so that
        /// employee drops out.
        /// </summary>
        private void loyaltyAward()
        {
            if (dtpPeriodFrom.DateTime > dtpPeriodTo.DateTime)
            {
                MessageBox.Show("Please change the DATE FROM and DATE TO !");
            }
            else
            {
                Database dbConn = new Database();
                // tblitem is joined on Employee_ID. An employee holding more than one item
                // therefore repeats for each item at each matching milestone, and one holding none
                // still appears with empty position, item and plantilla. SG here is the raw
                // P.SalaryGrade_ID, not a grade name.
                String sql = " SELECT " +
                        "   E.EmployeeId as AgencyID  " +
                        "   ,E.Lastname  " +
                        "   ,E.Firstname  " +
                        "   ,E.Middlename  " +
                        "   ,P.Name as POSITION  " +
                        "   ,I.Name as ITEM_NO  " +
                        "   ,P.SalaryGrade_ID as SG" +
                        "   ,L.Name as Plantilla  " +
                        "   ,tmp1.Loyalty as years  " +
                        "   ,E.DateOriginalAppointment as OriginalAppoitment " +
                        "   ,tmp1.LoyaltyDate as StepDate  " +
                        "   ,S.Name as Deployment  " +
                        "   ,E.Status as Status  " +
                        "   FROM" +
                        "   (SELECT * " +
                        "    FROM " +
                        "    ( " +
                        "         SELECT E.ID, 10 as Loyalty, DATE_ADD(E.DateOriginalAppointment, INTERVAL 10 YEAR) as LoyaltyDate FROM tblEmployee E " +
                        "               UNION ALL " +
                        "         SELECT E.ID, 15 as Loyalty, DATE_ADD(E.DateOriginalAppointment, INTERVAL 15 YEAR) as LoyaltyDate FROM tblEmployee E " +
                        "               UNION ALL " +
                        "         SELECT E.ID, 20 as Loyalty, DATE_ADD(E.DateOriginalAppointment, INTERVAL 20 YEAR) as LoyaltyDate  FROM tblEmployee E " +
                        "              UNION ALL " +
                        "         SELECT E.ID, 25 as Loyalty, DATE_ADD(E.DateOriginalAppointment, INTERVAL 25 YEAR) as LoyaltyDate  FROM tblEmployee E " +
                        "              UNION ALL " +
                        "         SELECT E.ID, 30 as Loyalty, DATE_ADD(E.DateOriginalAppointment, INTERVAL 30 YEAR) as LoyaltyDate  FROM tblEmployee E " +
                        "              UNION ALL " +
                        "         SELECT E.ID, 35 as Loyalty, DATE_ADD(E.DateOriginalAppointment, INTERVAL 35 YEAR) as LoyaltyDate  FROM tblEmployee E " +
                        "              UNION ALL " +
                        "         SELECT E.ID, 40 as Loyalty, DATE_ADD(E.DateOriginalAppointment, INTERVAL 40 YEAR) as LoyaltyDate  FROM tblEmployee E " +
                        "              UNION ALL " +
                        "         SELECT E.ID, 45 as Loyalty, DATE_ADD(E.DateOriginalAppointment, INTERVAL 45 YEAR) as LoyaltyDate  FROM tblEmployee E " +
                        "      ) as tmp " +
                        "   ) as tmp1  " +
                        "  LEFT JOIN tblEmployee E ON E.ID = tmp1.ID  " +
                        "  LEFT JOIN tblitem I ON I.Employee_ID = E.ID  " +
                        "  LEFT JOIN tblPosition P ON P.ID = I.Position_ID  " +
                        "  LEFT JOIN tblItemLocation L ON L.ID  = I.ItemLocation_ID  " +
                        "  LEFT JOIN tblschool S ON S.ID = E.School_ID  " +
                        "  WHERE tmp1.LoyaltyDate  BETWEEN '"+ dtpPeriodFrom.DateTime.ToString("yyyy-MM-dd") + "' AND '"+ dtpPeriodTo.DateTime.ToString("yyyy-MM-dd") + "' AND ( E.Status = 'REG./PERM.' OR E.Status = 'REG./PERM.-DEPLOYED' OR E.Status = 'REG./PERM.-BORROWED' ) ORDER BY tmp1.LoyaltyDate, E.Lastname ASC   ";
                // The years column carries the milestone count (10 to 45), and StepDate carries
                // the date it is reached.
                DataTable dt = dbConn.query(sql);

                rptLoyalty rpt = new rptLoyalty();
                rpt.DataSource = dt;
                rpt.lblBase.Text = DateTime.Now.ToShortDateString();
                rpt.lblFrom.Text = dtpPeriodFrom.DateTime.ToShortDateString();
                rpt.lblTo.Text = dtpPeriodTo.DateTime.ToShortDateString();
                rpt.xrPictureBox1.Image = pixnl.Properties.Resources.HEAD_1;
                rpt.xrPictureBox2.Image = pixnl.Properties.Resources.HEAD_2;
                rpt.xrLblHead1.Text = pixnl.Class1.header1;
                rpt.xrLblHead2.Text = pixnl.Class1.header2;
                rpt.xrLblHead3.Text = pixnl.Class1.header3;
                rpt.xrLblHead4.Text = pixnl.Class1.header4;
                rpt.xrLblHead5.Text = pixnl.Class1.header5;

                frmReportViewer rptViewer = new frmReportViewer();
                rptViewer.documentViewer1.DocumentSource = rpt;
                rpt.CreateDocument();
                rptViewer.ShowDialog();
                rptViewer.Dispose();
                rpt.Dispose();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The two checks are independent, but trnType holds a single string, so at most one
            // report runs per click.
            if (trnType == "stepIncrement")
            {
                stepIncrement();
            }
            if (trnType == "loyaltyAward")
            {
                loyaltyAward();
            }
            // This line runs only after any report viewer has been closed, because that viewer is
            // modal. A refused period keeps the form open so the dates can be changed.
            if (dtpPeriodFrom.DateTime <= dtpPeriodTo.DateTime)
                this.Close();
        }


    }
}
