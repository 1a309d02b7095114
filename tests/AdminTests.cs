/*
 * These xUnit tests drive the admin forms end to end and check what the forms write to the
 * database. Each test seeds or clears tables through Db, then runs the UI inside Gui.Run: it signs
 * in, clicks a ribbon button, takes the form from Gui.Open and edits the DataTable bound to its
 * grid. Gui.Dialogs and Gui.PickFile press the buttons and collect the texts of the message boxes
 * that appear, in the order they appear. After Gui.Run returns, the test reads the tables back
 * through Db.Query and compares flattened strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;
using Xunit;

namespace LanmeVel.Tests
{
    public class AdminTests
    {
        /// <summary>
        /// Searches child controls at every depth and takes the first match, so a missing name
        /// throws IndexOutOfRangeException rather than returning null.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Edits made to the returned table are edits to the rows the grid is bound to, which is
        /// how the tests type into a grid without using its editors.
        /// </summary>
        static DataTable Grid(Control form, string name = "gridControl1") => (DataTable)Find<GridControl>(form, name).DataSource;

        /// <summary>
        /// Joins each row's values with spaces and joins the rows with "|". A DBNull value becomes
        /// an empty string, so a null last column leaves a trailing space, as in "btnPlantilla
        /// False ".
        /// </summary>
        static string Rows(string sql) => string.Join("|", Db.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));

        [Fact]
        public void SalaryStepSaveAddsAndChangesRows()
        {
            Db.Reset("tblsalarygrade", "tblsalarygradestep");
            Db.Exec("INSERT INTO tblsalarygrade (Name) VALUES ('SG-1'), ('SG-2')",
                "INSERT INTO tblsalarygradestep (SalaryGrade_ID, Step, Salary) VALUES (1, 1, 10000)");
            Gui.Run(() =>
            {
                Gui.SignIn().btnSalaryGradesSetUp.PerformClick();
                frmSalaryGradeStep f = Gui.Open<frmSalaryGradeStep>();
                DataTable steps = Grid(f);
                steps.Rows[0]["Salary"] = 10500m;
                // The first column is left DBNull, so this row has no ID. The grade is given by
                // name ("SG-2"), and the saved row must join back to the second seeded grade.
                steps.Rows.Add(DBNull.Value, "SG-2", 1, 20000m);
                Assert.Equal(new[] { "Salary grade steps saved." }, Gui.Dialogs(() => Find<SimpleButton>(f, "btnSave").PerformClick()));
            });
            // Rows come back in S.ID order, so the changed row comes before the added one. Both
            // salaries read back with two decimals.
            Assert.Equal("SG-1 1 10500.00|SG-2 1 20000.00",
                Rows("SELECT G.Name, S.Step, S.Salary FROM tblsalarygradestep S JOIN tblsalarygrade G ON G.ID = S.SalaryGrade_ID ORDER BY S.ID"));
        }

        [Fact]
        public void SavedUserSignsInWithJustTheRightsGiven()
        {
            Db.Exec("DELETE FROM tbluser WHERE Username = 'newclerk'");
            Gui.Run(() =>
            {
                Gui.SignIn().barButtonItem4.PerformClick();
                frmUsers f = Gui.Open<frmUsers>();
                // No row of the users grid may carry a password value.
                Assert.All(Grid(f).Rows.Cast<DataRow>(), r => Assert.Equal(DBNull.Value, r["Password"]));
                Grid(f).Rows.Add(DBNull.Value, "newclerk", "USER", "pw");
                GridView users = (GridView)Find<GridControl>(f, "gridControl1").MainView;
                // Focuses the new user's row before rights are added to gridControl2. The query
                // below finds those rights only through that user's ID.
                users.FocusedRowHandle = users.RowCount - 1;
                Grid(f, "gridControl2").Rows.Add(DBNull.Value, "btnEmployee", true, "VIEW");
                // Access is left null here, and it reads back empty at the end of the expected
                // string.
                Grid(f, "gridControl2").Rows.Add(DBNull.Value, "btnPlantilla", false, null);
                Assert.Equal(new[] { "Users saved." }, Gui.Dialogs(() => Find<SimpleButton>(f, "btnSave").PerformClick()));
            });
            Assert.Equal("btnEmployee True VIEW|btnPlantilla False ",
                Rows("SELECT R.Form, R.`ADD`, R.Access FROM tbluserrights R JOIN tbluser U ON U.ID = R.User_ID WHERE U.Username = 'newclerk' ORDER BY R.Form"));
            // Forms for which user 1 has rights rows. The check below looks only at ribbon items
            // with those names, so buttons that no rights row governs are ignored.
            string[] gated = Db.Query("SELECT Form FROM tbluserrights WHERE User_ID = 1").Rows.Cast<DataRow>().Select(r => (string)r["Form"]).ToArray();
            Gui.Run(() =>
            {
                Form1 main = Gui.SignIn("newclerk", "pw");
                // Only the two forms with rights rows are enabled. btnPlantilla is enabled even
                // though its ADD flag is false.
                Assert.Equal(new[] { "btnEmployee", "btnPlantilla" },
                    main.Ribbon.Items.Where(i => i.Enabled && gated.Contains(i.Name)).Select(i => i.Name).OrderBy(n => n));
            });
        }

        [Fact]
        public void UserLogsListNewestFirstWithTheUsername()
        {
            Db.Reset("tbluserlogs");
            // The log inserts go in the same command text as the user insert, so LAST_INSERT_ID()
            // still returns loguser's ID.
            Db.Exec("DELETE FROM tbluser WHERE Username = 'loguser'",
                "INSERT INTO tbluser (Username, Password) VALUES ('loguser', SHA2('x', 256)); INSERT INTO tbluserlogs (User_ID, LogIn, LogOut) VALUES "
                + "(LAST_INSERT_ID(), '2020-01-01 08:00', '2020-01-01 17:00'), (LAST_INSERT_ID(), '2021-01-01 08:00', '2021-01-01 17:00')");
            Gui.Run(() =>
            {
                Gui.SignIn().Ribbon.Items.Single(i => i.Name == "btnUserLogs").PerformClick();
                // The reset left only the two seeded logs, so the admin row with an empty LogOut
                // can only come from this run's sign-in. Newest first puts it at the top, then
                // 2021, then 2020.
                Assert.Equal(new[] { "admin ", "loguser 2021-01-01 17:00:00", "loguser 2020-01-01 17:00:00" },
                    Grid(Gui.Open<frmUserLogs>()).Rows.Cast<DataRow>().Select(r => r["Username"] + " " + r["LogOut"]));
            });
        }

        [Fact]
        public void ChangePasswordRefusesAWrongCurrentOneOrAMismatch()
        {
            Db.Exec("DELETE FROM tbluser WHERE Username = 'pwuser'", "INSERT INTO tbluser (Username, Password) VALUES ('pwuser', SHA2('old', 256))");
            Gui.Run(() =>
            {
                Form1 main = Gui.SignIn("pwuser", "old");
                // The callback gets the change-password form and makes three tries on it. Every
                // message shown along the way is collected in order.
                List<string> texts = Gui.Dialogs(() => main.btnChangePass.PerformClick(), f =>
                {
                    // The tries are: a wrong current password, a confirmation that differs, and a
                    // valid change. Only the last one should be accepted.
                    foreach (string[] typed in new[] { new[] { "bad", "new", "new" }, new[] { "old", "new", "other" }, new[] { "old", "new", "new" } })
                    {
                        Find<TextEdit>(f, "txtCurrent").Text = typed[0];
                        Find<TextEdit>(f, "txtNew").Text = typed[1];
                        Find<TextEdit>(f, "txtConfirm").Text = typed[2];
                        Find<SimpleButton>(f, "btnSave").PerformClick();
                    }
                });
                Assert.Equal(new[] { "The current password is wrong.", "The new password and its confirmation differ.", "Password changed." }, texts);
            });
            // Exactly one pwuser row has the SHA2 hash of "new", so the rejected tries changed
            // nothing.
            Assert.Equal("1", Rows("SELECT COUNT(*) FROM tbluser WHERE Username = 'pwuser' AND Password = SHA2('new', 256)"));
        }

        [Fact]
        public void BackUpFileRestoresTheSameRows()
        {
            // The name holds quotes, a semicolon and a backslash (the C# text "\\\\" is two
            // backslashes, which MySQL reads as one), and a second row holds NULL. The dump must
            // escape all of these to restore them.
            Db.Exec("DELETE FROM tblfpap", "INSERT INTO tblfpap (Name) VALUES ('a ''quoted''; \\\\ name'), (NULL)");
            // A fresh GUID in the name keeps runs from overwriting each other's dumps.
            string file = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid().ToString("N") + ".sql");
            Gui.Run(() =>
            {
                Form1 main = Gui.SignIn();
                // An export that fails still closes its splash, so the next window opens.
                Assert.ThrowsAny<IOException>(() => Gui.PickFile("/dev/full", main.btnBackUp.PerformClick));
                main.btnPlantilla.PerformClick();
                Gui.Open<frmPlantilla>();
                // Saving to a writable path should bring the confirm prompt and then the success
                // message.
                List<string> texts = Gui.PickFile(file, main.btnBackUp.PerformClick);
                Assert.Equal(new[] { "Do you want to BackUp the Database", "Successfully BackUped!!" }, texts);
            });
            // The dump is loaded into a sibling database so that the two can be compared table by
            // table.
            string db = (string)Db.Query("SELECT DATABASE()").Rows[0][0], scratch = db + "_scratch";
            Db.Exec("DROP DATABASE IF EXISTS " + scratch, "CREATE DATABASE " + scratch);
            try
            {
                // The database key is appended straight to conStringGeneric, so that string must
                // already end where another key can follow.
                using (MySqlConnection conn = new MySqlConnection(new Database().conStringGeneric + "database=" + scratch))
                {
                    conn.Open();
                    // The whole dump runs as one multi-statement command.
                    new MySqlCommand(File.ReadAllText(file), conn).ExecuteNonQuery();
                }
                foreach (DataRow table in Db.Query("SHOW TABLES").Rows)
                {
                    // With two tables named, CHECKSUM TABLE returns their rows in the order given.
                    // Equal checksums mean equal contents.
                    DataTable sums = Db.Query("CHECKSUM TABLE " + db + "." + table[0] + ", " + scratch + "." + table[0]);
                    Assert.Equal(sums.Rows[0]["Checksum"], sums.Rows[1]["Checksum"]);
                }
            }
            finally
            {
                Db.Exec("DROP DATABASE " + scratch);
                File.Delete(file);
            }
        }
    }
}
