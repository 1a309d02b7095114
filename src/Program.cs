using System;
using System.Windows.Forms;

namespace LanmeVel
{
    static class Program
    {
        /// <summary>
        /// Reads the encrypted connection settings, then runs the sign-in window; a good sign-in
        /// hides it and shows Form1, whose closing ends the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Database.selectedConString = Database.getSettingsLines();
            Application.Run(new frmLogin());
        }
    }
}
