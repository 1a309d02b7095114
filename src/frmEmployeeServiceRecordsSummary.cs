namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Service records of every employee: status, original appointment, the item held and its
    /// appointment date, and the whole years of service from the original appointment to today.
    /// </summary>
    public class frmEmployeeServiceRecordsSummary : frmSummaryGrid
    {
        public frmEmployeeServiceRecordsSummary()
        {
            this.Text = "Service Records Summary";
        }

        protected override DataTable loadData()
        {
            return new Database().query(@"SELECT
                      E.EmployeeId AS AgencyID
                     ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                     ,E.Status
                     ,E.DateOriginalAppointment AS OriginalAppointment
                     ,P.Name AS Position
                     ,I.Name AS ItemNo
                     ,SG.Name AS SG
                     ,SGS.Step
                     ,I.AppointmentDate
                     ,TIMESTAMPDIFF(YEAR, E.DateOriginalAppointment, CURDATE()) AS YearsOfService
                    FROM tblemployee E
                    LEFT JOIN tblitem I ON I.Employee_ID = E.ID
                    LEFT JOIN tblposition P ON P.ID = I.Position_ID
                    LEFT JOIN tblsalarygradestep SGS ON SGS.ID = I.SalaryGradeStep_ID
                    LEFT JOIN tblsalarygrade SG ON SG.ID = SGS.SalaryGrade_ID
                    ORDER BY E.Lastname, E.Firstname");
        }
    }
}
