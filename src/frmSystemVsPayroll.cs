namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Each filled item's salary in the system (its step's salary) against the newest region
    /// payroll row of the employee's agency ID; Difference = system - payroll.
    /// </summary>
    public class frmSystemVsPayroll : frmSummaryGrid
    {
        public frmSystemVsPayroll()
        {
            this.Text = "System vs Payroll";
        }

        protected override DataTable loadData()
        {
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,I.Name AS ItemNo
                     ,SGS.Salary AS SystemSalary
                     ,R.Salary AS PayrollSalary
                     ,SGS.Salary - R.Salary AS Difference
                    FROM tblitem I
                    LEFT JOIN tblemployee E ON E.ID = I.Employee_ID
                    LEFT JOIN tblsalarygradestep SGS ON SGS.ID = I.SalaryGradeStep_ID
                    LEFT JOIN tblregionpayroll R ON R.ID = (SELECT R2.ID FROM tblregionpayroll R2
                        WHERE R2.EmployeeId = E.EmployeeId ORDER BY R2.PayrollMonth DESC, R2.ID DESC LIMIT 1)
                    WHERE I.Employee_ID > 0
                    ORDER BY E.Lastname, E.Firstname");
        }
    }
}
