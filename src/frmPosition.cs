/*
 * Gives the summary-grid base window a query listing every position with its salary grade name,
 * sorted by position name.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Positions with their salary grade.
    /// </summary>
    public class frmPosition : frmSummaryGrid
    {
        public frmPosition()
        {
            this.Text = "Positions";
        }

        protected override DataTable loadData()
        {
            // LEFT JOIN keeps a position with no grade, showing its SG blank.
            return new Database().query(@"SELECT
                      P.ID
                     ,P.Name AS Position
                     ,G.Name AS SG
                    FROM tblposition P
                    LEFT JOIN tblsalarygrade G ON G.ID = P.SalaryGrade_ID
                    ORDER BY P.Name");
        }
    }
}
