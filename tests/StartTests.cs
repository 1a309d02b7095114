/*
 * Covers signing in and out of the main window: ribbon items enabled by user rights, the log-in
 * record, refusal of a wrong password, the new-appointment alert shown at sign-in, and what
 * closing the window saves.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Alerter;
using Xunit;

namespace LanmeVel.Tests
{
    public class StartTests
    {
        [Fact]
        public void GoodSignInEnablesTheRightsItemsAndRecordsTheLogIn()
        {
            // The clerk is recreated with a SHA2-256 password hash and a single rights row for
            // btnEmployee, so only that item should be enabled.
            Db.Exec("DELETE FROM tbluser WHERE Username = 'clerk'",
                "INSERT INTO tbluser (Username, Password, UserType) VALUES ('clerk', SHA2('pw', 256), 'USER')",
                "INSERT INTO tbluserrights (User_ID, Form, `ADD`) SELECT ID, 'btnEmployee', 0 FROM tbluser WHERE Username = 'clerk'");
            Gui.Run(() =>
            {
                Form1 main = Gui.SignIn("clerk", "pw");
                Assert.True(main.btnEmployee.Enabled);
                Assert.False(main.btnPlantilla.Enabled);
                Assert.False(main.rpageAdmin.Visible);
                // Also checks the status-bar captions and Database.basic right after sign-in.
                Assert.Equal(new[] { "clerk", "USER", "127.0.0.1", "BASIC-01" },
                    new[] { main.lblUser.Caption, main.lblCategory.Caption, main.barHostName.Caption, Database.basic });
                // Database.userLogsId identifies the log row the sign-in wrote, and its LogOut
                // stays null while the window is open.
                DataTable log = Db.Query("SELECT U.Username, L.LogOut FROM tbluserlogs L JOIN tbluser U ON U.ID = L.User_ID WHERE L.ID = " + Database.userLogsId);
                Assert.Equal("clerk", log.Rows[0]["Username"]);
                Assert.Equal(DBNull.Value, log.Rows[0]["LogOut"]);
            });
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Gui.Run(() =>
            {
                frmLogin login = new frmLogin();
                login.Show();
                login.txtUsername.Text = "admin";
                login.txtPassword.Text = "wrong";
                // The only dialog is the refusal; the login form stays shown and no main window
                // opens.
                Assert.Equal(new[] { "Invalid username or password." }, Gui.Dialogs(() => login.btnLogin.PerformClick()));
                Assert.True(login.Visible);
                Assert.Empty(Application.OpenForms.OfType<Form1>());
            });
        }

        [Fact]
        public void AlertShowsOnlyItemsAppointed1To30DaysAgo()
        {
            Db.Reset("tblitem");
            // Items appointed today and 31 days ago both fall outside the 1-to-30-day window, so
            // no alert shows.
            Db.Exec("INSERT INTO tblitem (Name, AppointmentDate) VALUES ('today', CURDATE()), ('old', CURDATE() - INTERVAL 31 DAY)");
            Gui.Run(() =>
            {
                Gui.SignIn();
                Assert.Empty(Application.OpenForms.OfType<AlertForm>());
            });
            // An item appointed 30 days ago sits on the window's inner edge, so exactly one
            // appointment is counted.
            Db.Exec("INSERT INTO tblitem (Name, AppointmentDate) VALUES ('due', CURDATE() - INTERVAL 30 DAY)");
            Gui.Run(() =>
            {
                Gui.SignIn();
                Assert.Contains("We have 1 new appointment(s)", Application.OpenForms.OfType<AlertForm>().Single().AlertText);
            });
        }

        [Fact]
        public void ClosingSavesTheSkinAndStampsTheLogOut()
        {
            Gui.Run(() =>
            {
                Form1 main = Gui.SignIn();
                // Closing writes the current skin name to the admin's Theme and stamps LogOut on
                // this sign-in's log row.
                UserLookAndFeel.Default.SetSkinStyle("The Bezier");
                main.Close();
                Assert.Equal("The Bezier", Db.Query("SELECT Theme FROM tbluser WHERE Username = 'admin'").Rows[0]["Theme"]);
                Assert.NotEqual(DBNull.Value, Db.Query("SELECT LogOut FROM tbluserlogs WHERE ID = " + Database.userLogsId).Rows[0]["LogOut"]);
            });
        }
    }
}
