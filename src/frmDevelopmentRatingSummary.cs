/*
 * Lists performance ratings with each employee's agency ID and name, sorted by last name, then
 * period.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Performance ratings, with the employee's agency ID and name.
    /// </summary>
    public class frmDevelopmentRatingSummary : frmSummaryGrid
    {
        public frmDevelopmentRatingSummary()
        {
            this.Text = "Ratings";
        }

        protected override DataTable loadData()
        {
            // Period, Rating and Adjectival come straight from tblrating; an employee rated in
            // several periods gets one row per period, ordered by period within each last name.
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,T.Period
                     ,T.Rating
                     ,T.Adjectival
                    FROM tblrating T
                    LEFT JOIN tblemployee E ON E.ID = T.Employee_ID
                    ORDER BY E.Lastname, T.Period");
        }
    }
}
