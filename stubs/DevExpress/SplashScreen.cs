// Stand-in for DevExpress XtraSplashScreen (commercial, not available here): the splash
// shown while a window opens. ShowForm(type) makes an instance of the type and shows it at
// once on the calling (UI) thread; CloseForm() closes it. One at a time: ShowForm while one
// is open throws, as the real manager does.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Base of a splash window: small, borderless, centred, on top.</summary>
    public class SplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(300, 100);
        }
    }

    public static class SplashScreenManager
    {
        private static Form splash;

        public static void ShowForm(Type type)
        {
            if (splash != null)
                throw new InvalidOperationException("Splash Form has already been shown");
            splash = (Form)Activator.CreateInstance(type);
            splash.Show();
            splash.Refresh();
        }

        public static void CloseForm()
        {
            if (splash == null)
                return;
            Form f = splash;
            splash = null;
            f.Close();
            f.Dispose();
        }
    }
}
