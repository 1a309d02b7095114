/*
 * Shows every PRC license row with the holder's agency ID and name, ordered by last name, then
 * exam date.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// PRC licenses, with the employee's agency ID and name.
    /// </summary>
    public class frmDevelopmentPRCSummary : frmSummaryGrid
    {
        public frmDevelopmentPRCSummary()
        {
            this.Text = "PRC - Info";
        }

        protected override DataTable loadData()
        {
            // Rows are driven by tblprc through a LEFT JOIN, so a license whose employee is
            // missing still appears; MySQL sorts its NULL last name first.
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,T.LicenseNo
                     ,T.Rating
                     ,T.ExamDate
                     ,T.ValidUntil
                    FROM tblprc T
                    LEFT JOIN tblemployee E ON E.ID = T.Employee_ID
                    ORDER BY E.Lastname, T.ExamDate");
        }
    }
}
