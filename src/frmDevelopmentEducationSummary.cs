/*
 * Shows each education record with its employee's agency ID and composed name, sorted by last
 * name, then year graduated.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Educational background, with the employee's agency ID and name.
    /// </summary>
    public class frmDevelopmentEducationSummary : frmSummaryGrid
    {
        public frmDevelopmentEducationSummary()
        {
            this.Text = "Education";
        }

        protected override DataTable loadData()
        {
            // Fullname joins the parts as Lastname, Firstname Middlename, for example Cruz, Ana
            // Reyes; MySQL's CONCAT returns NULL if any part is NULL.
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,T.Level
                     ,T.School
                     ,T.Course
                     ,T.YearGraduated
                    FROM tbleducation T
                    LEFT JOIN tblemployee E ON E.ID = T.Employee_ID
                    ORDER BY E.Lastname, T.YearGraduated");
        }
    }
}
