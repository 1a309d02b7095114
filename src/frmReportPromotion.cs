namespace LanmeVel
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;

    /// <summary>
    /// This year's appointments, typed as the dashboard's RSP count types them: PROMOTION when the
    /// item's appointment date is after the original appointment, NEWLY HIRED when it is the same
    /// day; same status list. Rows that are neither are left out, as the dashboard doesn't count them.
    /// </summary>
    public class frmReportPromotion : frmSummaryGrid
    {
        public frmReportPromotion()
        {
            this.Text = "Promotion / Newly Hired";
        }

        protected override DataTable loadData()
        {
            return new Database().query(@"SELECT * FROM
                    (
                      SELECT
                         (CASE
                           WHEN I.AppointmentDate > E.DateOriginalAppointment THEN 'PROMOTION'
                           WHEN I.AppointmentDate = E.DateOriginalAppointment THEN 'NEWLY HIRED'
                          END) AS Type
                        ,E.EmployeeId AS AgencyID
                        ,CONCAT(E.Lastname, ', ', E.Firstname, ' ', E.Middlename) AS Fullname
                        ,P.Name AS Position
                        ,I.Name AS ItemNo
                        ,I.AppointmentDate
                      FROM tblitem I
                        LEFT JOIN tblemployee E ON I.Employee_ID = E.ID
                        LEFT JOIN tblposition P ON P.ID = I.Position_ID
                      WHERE E.Status IN('REG./PERM.', 'REG./PERM.-BORROWED', 'REG./PERM.-DEPLOYED','PROVISIONAL') AND year(I.AppointmentDate) = @Year
                    ) T
                    WHERE T.Type IS NOT NULL
                    ORDER BY T.Type, T.AppointmentDate, T.Fullname",
                new MySqlParameter("@Year", DateTime.Now.Year));
        }
    }
}
