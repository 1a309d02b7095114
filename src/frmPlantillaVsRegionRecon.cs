namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Each filled item's salary three ways: the system's (its step's salary), the region's (the
    /// newest payroll row of the agency ID) and the calculated one (the salary of the position's
    /// salary grade at the item's step number), and whether the three agree.
    /// </summary>
    public class frmPlantillaVsRegionRecon : frmSummaryGrid
    {
        public frmPlantillaVsRegionRecon()
        {
            this.Text = "System vs Region vs Calculation Reconciliation";
        }

        protected override DataTable loadData()
        {
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,I.Name AS ItemNo
                     ,SGS.Salary AS SystemSalary
                     ,R.Salary AS RegionSalary
                     ,C.Salary AS CalculatedSalary
                     ,SGS.Salary - R.Salary AS Difference
                     ,(CASE WHEN SGS.Salary = R.Salary AND SGS.Salary = C.Salary THEN 'YES' ELSE 'NO' END) AS Agree
                    FROM tblitem I
                    LEFT JOIN tblemployee E ON E.ID = I.Employee_ID
                    LEFT JOIN tblsalarygradestep SGS ON SGS.ID = I.SalaryGradeStep_ID
                    LEFT JOIN tblposition P ON P.ID = I.Position_ID
                    LEFT JOIN tblsalarygradestep C ON C.SalaryGrade_ID = P.SalaryGrade_ID AND C.Step = SGS.Step
                    LEFT JOIN tblregionpayroll R ON R.ID = (SELECT R2.ID FROM tblregionpayroll R2
                        WHERE R2.EmployeeId = E.EmployeeId ORDER BY R2.PayrollMonth DESC, R2.ID DESC LIMIT 1)
                    WHERE I.Employee_ID > 0
                    ORDER BY E.Lastname, E.Firstname");
        }
    }
}
