/*
 * Gives the summary-grid base window a query of training records, each joined to its employee.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Trainings attended, with the employee's agency ID and name.
    /// </summary>
    public class frmTraining : frmSummaryGrid
    {
        public frmTraining()
        {
            this.Text = "Training";
        }

        protected override DataTable loadData()
        {
            // LEFT JOIN keeps a training whose employee is missing, with AgencyID and Fullname
            // blank; rows sort by last name, then by start date.
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,T.Title
                     ,T.DateFrom
                     ,T.DateTo
                     ,T.Hours
                     ,T.Sponsor
                    FROM tbltraining T
                    LEFT JOIN tblemployee E ON E.ID = T.Employee_ID
                    ORDER BY E.Lastname, T.DateFrom");
        }
    }
}
