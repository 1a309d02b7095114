using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanmeVel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanmeVel.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived GUI thread (Mono's Windows Forms wants one), signs in
    /// through the program's own windows and answers the modal dialogs that the code opens.
    /// </summary>
    static class Gui
    {
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        static Gui()
        {
            Db.Exec();
            Thread thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs the body on the GUI thread, then disposes every window it left open.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    finally
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                        Application.DoEvents();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Runs action while a timer answers each modal window that opens: onModal sees it first
        /// (null: close it). Returns the texts of the message boxes shown.
        /// </summary>
        public static List<string> Dialogs(Action action, Action<Form> onModal = null, DialogResult answer = DialogResult.OK)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) messages.Add((string)text.GetValue(f));
                    else onModal?.Invoke(f);
                    f.DialogResult = text != null ? answer : DialogResult.Cancel;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>Signs in through frmLogin as the program does and returns the main window.</summary>
        public static Form1 SignIn(string username = "admin", string password = "admin")
        {
            frmLogin login = new frmLogin();
            login.Show();
            login.txtUsername.Text = username;
            login.txtPassword.Text = password;
            login.btnLogin.PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<Form1>().Single();
        }

        public static T Open<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Single();
        }
    }

    /// <summary>Seeds and reads the test databases through the program's Database class.</summary>
    static class Db
    {
        static Db()
        {
            Database.applicationDirectory = Environment.GetEnvironmentVariable("LANMEVEL_TEST_SETTINGS_DIR");
            Database.selectedConString = Database.getSettingsLines();
        }

        public static void Exec(params string[] sql)
        {
            foreach (string s in sql) new Database().nonquery(s);
        }

        public static void Reset(params string[] tables)
        {
            foreach (string t in tables) new Database().nonquery("TRUNCATE TABLE " + t);
        }

        public static System.Data.DataTable Query(string sql)
        {
            return new Database().query(sql);
        }
    }
}
