using System;
using System.Collections.Generic;
using System.IO;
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
        /// Runs action while a timer answers each modal window that it opens: message boxes get answer
        /// (their texts are returned); any other modal window goes to onModal, run from that
        /// window's own loop so the message boxes it raises get answered too, and is closed after.
        /// A Dialogs call inside onModal answers its own windows while it runs.
        /// </summary>
        private static int dialogsDepth;

        public static List<string> Dialogs(Action action, Action<Form> onModal = null, DialogResult answer = DialogResult.Yes)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception error = null;
            int level = ++dialogsDepth;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (level != dialogsDepth) return;
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(f));
                        f.DialogResult = answer;
                    }
                    else f.BeginInvoke((Action)(() =>
                    {
                        try { onModal?.Invoke(f); }
                        catch (Exception ex) { error = ex; }
                        if (f.Visible) f.Close();
                    }));
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); dialogsDepth--; }
            if (error != null) throw new Exception(error.Message, error);
            return messages;
        }

        /// <summary>Runs action, typing path into the file dialog it opens and accepting it.</summary>
        public static List<string> PickFile(string path, Action action)
        {
            return Dialogs(action, d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                d.AcceptButton.PerformClick();
            });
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

        /// <summary>A field of an object, private ones too (designer code keeps most controls private).</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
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
            // Mono's file dialogs open in the desktop folder and warn when it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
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
