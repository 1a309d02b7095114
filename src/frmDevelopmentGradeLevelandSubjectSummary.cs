/*
 * Lists grade-level and subject rows per employee in the inherited summary grid, ordered by last
 * name, grade level, then subject.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Grade levels and subjects taught, with the employee's agency ID and name.
    /// </summary>
    public class frmDevelopmentGradeLevelandSubjectSummary : frmSummaryGrid
    {
        public frmDevelopmentGradeLevelandSubjectSummary()
        {
            this.Text = "Grade Level and Subject";
        }

        protected override DataTable loadData()
        {
            // One output row per tblgradelevelsubject row, so an employee teaching three subjects
            // appears three times; rows with no matching employee remain, with NULL name fields.
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,T.GradeLevel
                     ,T.Subject
                    FROM tblgradelevelsubject T
                    LEFT JOIN tblemployee E ON E.ID = T.Employee_ID
                    ORDER BY E.Lastname, T.GradeLevel, T.Subject");
        }
    }
}
