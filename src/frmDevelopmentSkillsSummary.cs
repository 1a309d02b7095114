/*
 * Lists each employee skill with agency ID and name, ordered by last name, then skill, in the
 * inherited summary grid.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Skills, with the employee's agency ID and name.
    /// </summary>
    public class frmDevelopmentSkillsSummary : frmSummaryGrid
    {
        public frmDevelopmentSkillsSummary()
        {
            this.Text = "Special Skills";
        }

        protected override DataTable loadData()
        {
            // One row per tblskill entry; two employees sharing a last name have their skills
            // interleaved alphabetically.
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,T.Skill
                    FROM tblskill T
                    LEFT JOIN tblemployee E ON E.ID = T.Employee_ID
                    ORDER BY E.Lastname, T.Skill");
        }
    }
}
