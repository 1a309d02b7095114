/*
 * Hands the plantilla query to the frmSummaryGrid base window, whose Load handler binds the
 * returned table to its read-only grid and fits the columns.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Every plantilla item with its position, salary grade step, location, FPAP and the employee
    /// holding it (blank when the item is unfilled).
    /// </summary>
    public class frmPlantilla : frmSummaryGrid
    {
        public frmPlantilla()
        {
            this.Text = "Plantilla";
        }

        /// <summary>
        /// Called once by the base window on Load; each alias, such as ItemNo or AgencyID, becomes
        /// a grid column.
        /// </summary>
        protected override DataTable loadData()
        {
            // All joins are LEFT, so an unfilled item still gets a row with blank employee
            // columns; the SG comes through the step's grade, not the position's, and IFNULL keeps
            // CONCAT from yielding NULL when only the middle name is missing.
            return new Database().query(@"SELECT
                      I.Name AS ItemNo
                     ,P.Name AS Position
                     ,G.Name AS SG
                     ,S.Step
                     ,S.Salary
                     ,L.Name AS Location
                     ,F.Name AS FPAP
                     ,E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', IFNULL(E.Middlename, '')) AS Fullname
                     ,I.AppointmentDate
                    FROM tblitem I
                    LEFT JOIN tblposition P ON P.ID = I.Position_ID
                    LEFT JOIN tblsalarygradestep S ON S.ID = I.SalaryGradeStep_ID
                    LEFT JOIN tblsalarygrade G ON G.ID = S.SalaryGrade_ID
                    LEFT JOIN tblitemlocation L ON L.ID = I.ItemLocation_ID
                    LEFT JOIN tblfpap F ON F.ID = I.FPAP_ID
                    LEFT JOIN tblemployee E ON E.ID = I.Employee_ID
                    ORDER BY I.Name");
        }
    }
}
