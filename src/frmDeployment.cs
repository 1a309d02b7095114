/*
 * Fills the inherited summary grid with every school in tblschool, sorted by name, showing the
 * Name column under the heading School.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Schools (deployments): name, classification and address.
    /// </summary>
    public class frmDeployment : frmSummaryGrid
    {
        public frmDeployment()
        {
            this.Text = "Schools";
        }

        protected override DataTable loadData()
        {
            // No join or filter, so the grid holds exactly one row per school.
            return new Database().query(@"SELECT
                      ID
                     ,Name AS School
                     ,Classification
                     ,Address
                    FROM tblschool
                    ORDER BY Name");
        }
    }
}
