/*
 * A fixed 300 by 100 splash with a bold title label and a status label reading Loading..., all
 * built in InitializeComponent.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;

    /// <summary>
    /// The splash that SplashScreenManager shows while a window opens.
    /// </summary>
    public class SplashScreen1 : DevExpress.XtraSplashScreen.SplashScreen
    {
        private LabelControl lblTitle;
        private LabelControl lblStatus;

        public SplashScreen1()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new LabelControl();
            this.lblStatus = new LabelControl();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(260, 25);
            this.lblTitle.Text = "LanmeVel";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(20, 60);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(260, 18);
            this.lblStatus.Text = "Loading...";
            // 
            // SplashScreen1
            // 
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblTitle);
            this.Name = "SplashScreen1";
            this.ResumeLayout(false);
        }
    }
}
