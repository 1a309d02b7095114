/*
 * Lists all plantilla item locations by name for frmSummaryGrid, showing the ID with the name
 * under the heading Location.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Plantilla item locations.
    /// </summary>
    public class frmLocation : frmSummaryGrid
    {
        public frmLocation()
        {
            this.Text = "Plantilla Locations";
        }

        protected override DataTable loadData()
        {
            return new Database().query(@"SELECT
                      ID
                     ,Name AS Location
                    FROM tblitemlocation
                    ORDER BY Name");
        }
    }
}
