/*
 * Lists every leave application with the applicant's agency ID and full name for frmSummaryGrid to
 * show, ordered by surname and then start date.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Leave applications, with the employee's agency ID and name.
    /// </summary>
    public class frmEmployeeLeaveApplicationSummary : frmSummaryGrid
    {
        public frmEmployeeLeaveApplicationSummary()
        {
            this.Text = "Leave Applications";
        }

        protected override DataTable loadData()
        {
            // The LEFT JOIN keeps applications whose employee row is missing, with null ID and
            // name; MySQL sorts those nulls first. CONCAT returns NULL when any name part,
            // Middlename included, is NULL.
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,T.LeaveType
                     ,T.DateFrom
                     ,T.DateTo
                     ,T.Days
                     ,T.Status
                    FROM tblleaveapplication T
                    LEFT JOIN tblemployee E ON E.ID = T.Employee_ID
                    ORDER BY E.Lastname, T.DateFrom");
        }
    }
}
