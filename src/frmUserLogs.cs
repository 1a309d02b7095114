namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Sign-ins and sign-outs with the username, newest first. The times are formatted in the query
    /// because the grid shows a date column's date only.
    /// </summary>
    public class frmUserLogs : frmSummaryGrid
    {
        public frmUserLogs()
        {
            this.Text = "User Logs";
        }

        protected override DataTable loadData()
        {
            return new Database().query(@"SELECT
                      U.Username
                     ,DATE_FORMAT(L.LogIn, '%Y-%m-%d %H:%i:%s') AS LogIn
                     ,DATE_FORMAT(L.LogOut, '%Y-%m-%d %H:%i:%s') AS LogOut
                    FROM tbluserlogs L
                    LEFT JOIN tbluser U ON U.ID = L.User_ID
                    ORDER BY L.LogIn DESC, L.ID DESC");
        }
    }
}
