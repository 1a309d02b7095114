namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Next step increments of filled items held by REG./PERM. employees: the current step and
    /// salary, the next step of the same salary grade and its salary, and the date it falls due.
    /// Step n falls 3*(n-1) years after the appointment (frmPrintedReportsDate's rule), so the
    /// next step falls 3 x the current step years after it. Items at the grade's last step have
    /// no next step and are not listed.
    /// </summary>
    public class frmEmployeeNOSI : frmSummaryGrid
    {
        public frmEmployeeNOSI()
        {
            this.Text = "NOSI";
        }

        protected override DataTable loadData()
        {
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', IFNULL(E.Middlename, '')) AS Fullname
                     ,I.Name AS ITEM_NO
                     ,SG.Name AS SG
                     ,SGS.Step AS CurrentStep
                     ,SGS.Salary AS CurrentSalary
                     ,NS.Step AS NextStep
                     ,NS.Salary AS NextSalary
                     ,DATE_ADD(I.AppointmentDate, INTERVAL 3 * SGS.Step YEAR) AS DueDate
                    FROM tblitem I
                    INNER JOIN tblemployee E ON E.ID = I.Employee_ID
                    INNER JOIN tblsalarygradestep SGS ON SGS.ID = I.SalaryGradeStep_ID
                    INNER JOIN tblsalarygradestep NS ON NS.SalaryGrade_ID = SGS.SalaryGrade_ID AND NS.Step = SGS.Step + 1
                    LEFT JOIN tblsalarygrade SG ON SG.ID = SGS.SalaryGrade_ID
                    WHERE I.Employee_ID > 0
                      AND (E.Status = 'REG./PERM.' OR E.Status = 'REG./PERM.-DEPLOYED' OR E.Status = 'REG./PERM.-BORROWED')
                    ORDER BY DueDate, E.Lastname");
        }
    }
}
