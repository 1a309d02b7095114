/*
 * Lists every award row joined to its employee, sorted by last name and then award date, in the
 * inherited summary grid.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Awards received, with the employee's agency ID and name.
    /// </summary>
    public class frmDevelopmentAwardSummary : frmSummaryGrid
    {
        public frmDevelopmentAwardSummary()
        {
            this.Text = "Awards";
        }

        protected override DataTable loadData()
        {
            // The LEFT JOIN keeps awards whose Employee_ID matches no employee; for those, and
            // whenever a name part is NULL, CONCAT yields NULL for Fullname.
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,T.Award
                     ,T.AwardedBy
                     ,T.DateAwarded
                    FROM tblaward T
                    LEFT JOIN tblemployee E ON E.ID = T.Employee_ID
                    ORDER BY E.Lastname, T.DateAwarded");
        }
    }
}
