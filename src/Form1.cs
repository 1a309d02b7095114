/*
 * The main ribbon window hosts every other screen as an MDI child. Most ribbon handlers first
 * search Application.OpenForms for an open form of the target type; if one is found they focus it,
 * and otherwise they build a new one under a splash screen and parent it here. The doc-type,
 * history, dashboard, printed-report and password handlers skip that search. Form1_Load fills the
 * status bar from static fields on Database, may raise an appointment alert, and starts timer1 to
 * keep the date caption current. Closing saves the active skin and the logout time through
 * Database.userId and Database.userLogsId, then exits the application.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using MySql.Data.MySqlClient;
using DevExpress.XtraBars.Ribbon;
using System.Data;
using System.IO;
using Microsoft.VisualBasic;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using MySql.Data;


namespace LanmeVel
{
    public partial class Form1 : RibbonForm
    {
        /// <summary>
        /// Only the designer controls are built here; the status-bar captions, the alert and the
        /// clock start in Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        #region Main Group

        #region Plantilla
        /// <summary>
        /// Opens frmEmployee as a tab of this window, or brings the one already open to the front.
        /// The later "open or focus" handlers repeat this same sequence with a different form type.
        /// </summary>
        private void btnEmployee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Application.OpenForms lists every open form in the process. The `is` test therefore
            // matches any frmEmployee, or a subclass of it, whatever its parent.
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmEmployee)
                {
                    // Focus and Refresh only bring the existing window forward and repaint it; its
                    // data is not reloaded. The return also skips the splash screen, so a second
                    // click never creates a duplicate.
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            // The splash is raised before the constructor and closed after Show, so it covers
            // construction and the child's Load, which Show raises before it returns. Unlike the
            // backup handler there is no finally, so CloseForm runs only if both calls return
            // normally.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmEmployee f = new frmEmployee();
            // The designer points xtraTabbedMdiManager1 at this form. Setting MdiParent before
            // Show makes the child open as a tab instead of a separate top-level window.
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

        }

        /// <summary>
        /// Same open-or-focus sequence as btnEmployee_ItemClick, for frmPlantilla.
        /// </summary>
        private void btnPlantilla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmPlantilla)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmPlantilla f = new frmPlantilla();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }


        /// <summary>
        /// Same open-or-focus sequence, for frmSalaryGradeStep behind the SalaryGrade button.
        /// </summary>
        private void btnSalaryGradesSetUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmSalaryGradeStep)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmSalaryGradeStep f = new frmSalaryGradeStep();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        #endregion



        #endregion

        #region Form Events
        /// <summary>
        /// Runs whenever the main window closes. It first stores the active skin as the user's
        /// Theme, then stamps the logout time, then ends the application.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The skin is read from the default look-and-feel, so the value saved is whatever the
            // Settings skin gallery last applied.
            string temas = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName.ToString();

            Database sqlcon = new Database();
            // EscapeString escapes quote characters in the skin name so it fits inside the
            // single-quoted SQL literal. The WHERE clause targets the row whose ID is
            // Database.userId.
            string query = "UPDATE tbluser SET Theme = '" + MySqlHelper.EscapeString(temas) + "' WHERE ID = " + Database.userId + "";
            sqlcon.query(query);

            // CURRENT_TIMESTAMP() is evaluated on the MySQL server, so the logout time uses the
            // server clock rather than this machine's. Only the row whose ID is
            // Database.userLogsId is touched.
            string insertLogs = "UPDATE tbluserlogs SET LogOut = CURRENT_TIMESTAMP() WHERE ID = " + Database.userLogsId + "";
            
            sqlcon.query(insertLogs);



            // Exit stops the whole message loop, so any open child tabs and separate windows go
            // down with the main form.
            Application.Exit();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmPosition.
        /// </summary>
        private void btnPositionSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmPosition)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmPosition f = new frmPosition();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }


        /// <summary>
        /// After a Yes/No confirmation and a save-file choice, the whole database is dumped to one
        /// .sql file with MySqlBackup. Answering No or cancelling the file dialog returns before
        /// any connection is opened.
        /// </summary>
        private void btnBackUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("Do you want to BackUp the Database", "Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveFileDialog save = new SaveFileDialog();
                // barHostName.Caption holds the server name derived in Form1_Load. The stamp
                // follows it directly with no separator, so a host "srv" gives "srv" plus the
                // yyyy-MM-dd_HH-mm stamp plus ".sql". The stamp avoids colons, which Windows file
                // names reject.
                save.FileName = barHostName.Caption + DateTime.Now.ToString("yyyy-MM-dd_HH-mm") + ".sql";
                if (save.ShowDialog() != DialogResult.OK)
                    return;

              

                // A fresh Database instance is used only to read conString, so the export runs on
                // its own connection.
                Database sqlcon = new Database();

                // MySqlBackup works through the command it is given, and that command's connection
                // must be open before ExportToFile. The nested using blocks dispose the backup
                // object, command and connection even when the export throws.
                using (MySqlConnection conn = new MySqlConnection(sqlcon.conString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        using (MySqlBackup mb = new MySqlBackup(cmd))
                        {
                            // The splash is shown before the export and closed after the
                            // success message box is dismissed, or when the export throws.
                            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
                            try
                            {
                                // The connection is attached and opened inside the try, so a
                                // failed Open still reaches the finally that closes the splash.
                                cmd.Connection = conn;
                                conn.Open();
                                mb.ExportToFile(save.FileName);
                                // The connection is closed before the modal message, so it is not
                                // held open while the user reads it.
                                conn.Close();
                                MessageBox.Show("Successfully BackUped!!");
                            }
                            finally
                            {
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Fills the salary and PhilHealth code, server and category labels from static values on
        /// Database, runs the appointment alert, and starts the clock timer.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // basic and phil are converted with ToString, so they show in their type's default
            // format.
            lblSalaryCode.Caption = Database.basic.ToString();
            lblPhilCode.Caption = Database.phil.ToString();
            // Keeps only the text after the first '='. For example, "Server=dbhost" shows
            // "dbhost". With no '=', IndexOf returns -1, the start index becomes 0, and the whole
            // string is shown.
            barHostName.Caption = Database.server.Substring(Database.server.IndexOf('=') + 1);
            // userType is assigned as is, so a null leaves the category caption empty.
            lblCategory.Caption = Database.userType;

            // The designer starts btnPlantilla disabled, so the alert check runs only if it was
            // enabled before this window loaded.
            if (btnPlantilla.Enabled == true)
            {
                Database conApp = new Database();

                // Selects items whose AppointmentDate is 1 to 30 whole days before now, using
                // DATEDIFF, which ignores the time of day. For example, 5 days ago gives DAY 5 and
                // is kept; today gives 0 and 31 days ago gives 31, and both are left out. The LEFT
                // JOIN keeps items with no employee, whose Fullname is then NULL.
                string newAppointments = " SELECT     I.Name as ItemNo   ,CONCAT(E.Lastname,',  ', E.Firstname, '  ', E.Middlename) as Fullname    ,date_add(I.AppointmentDate, interval 30 day) as expiry   ,(datediff(current_timestamp(),I.AppointmentDate)) as DAY   FROM tblitem I   LEFT JOIN tblemployee E ON E.ID = I.Employee_ID   WHERE (datediff(current_timestamp(),I.AppointmentDate)) BETWEEN 1 AND 30   ORDER BY I.AppointmentDate ASC  ";
                DataTable app = conApp.query(newAppointments);
                // Only the row count is used. An empty result raises no alert at all.
                if (app.Rows.Count > 0)
                {
                    // The designer sets AllowHtmlText on alertControl1, so the <b> and <br> tags
                    // render. AutoFormDelay of 30000 ms keeps the alert up for 30 seconds.
                    alertControl1.Show(this, "<b> Submission of Appointment(s) to CSC </b>" + " <br>" + "<br> ", "We have <b>" + app.Rows.Count + "</b> new appointment(s) that need(s) immediate action! ");
                }

            }

            // The designer leaves timer1's Interval at the WinForms default of 100 ms. Until the
            // first tick, lblDate still shows its placeholder caption.
            timer1.Start();

        }

        /// <summary>
        /// Same open-or-focus sequence, for frmDeployment behind the Deployments (School / Office)
        /// button.
        /// </summary>
        private void btnSchoolSetUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmDeployment)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmDeployment f = new frmDeployment();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmLocation behind the Plantilla Location button.
        /// </summary>
        private void btnPlantillaLocationSetUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmLocation)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmLocation f = new frmLocation();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void btnPaymentIndex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmPaymentIndex)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmPaymentIndex f = new frmPaymentIndex();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void btnPaymentIndexSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmPaymentIndex_Report)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmPaymentIndex_Report f = new frmPaymentIndex_Report();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmTraining.
        /// </summary>
        private void btnTraining_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmTraining)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmTraining f = new frmTraining();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // A WinForms Timer ticks on the UI thread, so the caption can be set directly.
            // DateTime.Now.ToString() uses the current culture's short date and long time format.
            lblDate.Caption = DateTime.Now.ToString();
            
        }

        private void skinRibbonGalleryBarItem1_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void skinRibbonGalleryBarItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void skinRibbonGalleryBarItem1_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
           
        }
        #endregion


        /// <summary>
        /// Opens as a modal dialog, not an MDI tab, and does no open-form check. ShowDialog blocks
        /// this handler until the dialog closes.
        /// </summary>
        private void btnChangePass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmChangePassword f = new frmChangePassword();
            f.ShowDialog();

        }

        /// <summary>
        /// Same open-or-focus sequence, for frmUsers behind the Users button (barButtonItem4).
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmUsers)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmUsers f = new frmUsers();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmUserLogs.
        /// </summary>
        private void btnUserLogs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmUserLogs)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmUserLogs f = new frmUserLogs();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmSystemVsPayroll, reached from the Payroll
        /// Information submenu.
        /// </summary>
        private void btnSystemVsPayroll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmSystemVsPayroll)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmSystemVsPayroll f = new frmSystemVsPayroll();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

      

        /// <summary>
        /// Same open-or-focus sequence, for frmEmployeeNOSA.
        /// </summary>
        private void btnNOSA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmEmployeeNOSA)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmEmployeeNOSA f = new frmEmployeeNOSA();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmEmployeeNOSI.
        /// </summary>
        private void btnNOSI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmEmployeeNOSI)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmEmployeeNOSI f = new frmEmployeeNOSI();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void btnRegionPayrollAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmEmployeeLeaveApplicationSummary behind the Leave
        /// Applications button.
        /// </summary>
        private void btnEmployeeLeaveApplication_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmEmployeeLeaveApplicationSummary)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmEmployeeLeaveApplicationSummary f = new frmEmployeeLeaveApplicationSummary();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void btnEmployeeServiceRecordSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Same open-or-focus sequence, for frmDevelopmentEducationSummary in the Development
        /// Summary submenu.
        /// </summary>
        private void btnDevEducation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmDevelopmentEducationSummary)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmDevelopmentEducationSummary f = new frmDevelopmentEducationSummary();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmDevelopmentGradeLevelandSubjectSummary.
        /// </summary>
        private void btnDevLevelandSubject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmDevelopmentGradeLevelandSubjectSummary)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmDevelopmentGradeLevelandSubjectSummary f = new frmDevelopmentGradeLevelandSubjectSummary();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmDevelopmentPRCSummary.
        /// </summary>
        private void btnDevPRC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmDevelopmentPRCSummary)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmDevelopmentPRCSummary f = new frmDevelopmentPRCSummary();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmDevelopmentRatingSummary.
        /// </summary>
        private void btnRatings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmDevelopmentRatingSummary)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmDevelopmentRatingSummary f = new frmDevelopmentRatingSummary();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmDevelopmentAwardSummary.
        /// </summary>
        private void btnawards_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmDevelopmentAwardSummary)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmDevelopmentAwardSummary f = new frmDevelopmentAwardSummary();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

       
        /// <summary>
        /// Despite its name, the designer binds btnSystemVsRegionRecon's ItemClick to this handler.
        /// It opens or focuses frmPlantillaVsRegionRecon.
        /// </summary>
        private void btnSalaryRecon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmPlantillaVsRegionRecon)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmPlantillaVsRegionRecon f = new frmPlantillaVsRegionRecon();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        #region Back up Files
        /// <summary>
        /// Copies stored documents to a folder the user picks, after a Yes/No confirmation naming
        /// that folder.
        /// </summary>
        private void btnBackUpDocs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // BackupToFile is created before the dialogs, so it exists even if the user cancels.
            BackupToFile f = new BackupToFile();

            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            // Cancelling the folder dialog returns before the confirm prompt.
            if (folderDlg.ShowDialog() != DialogResult.OK)
                return;

            // SelectedPath is the full path of the chosen folder and is shown to the user
            // unchanged in the prompt.
            string pathExport = folderDlg.SelectedPath;


            if (MessageBox.Show($"Do you want to backup the file to : {pathExport}", "File BackUp", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // BackUpDocumentsAsync is called without await, so this handler returns while the
                // backup goes on.
                f.BackUpDocumentsAsync(pathExport, barBackUp);
            }

        }
        #endregion

        /// <summary>
        /// The designer binds this to a BarStaticItem in the Service Records submenu. It opens or
        /// focuses frmEmployeeServiceRecordsSummary.
        /// </summary>
        private void btnServiceRecordsSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmEmployeeServiceRecordsSummary)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmEmployeeServiceRecordsSummary f = new frmEmployeeServiceRecordsSummary();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmEmployeeServiceRecordsDetails behind the Individual
        /// Details entry.
        /// </summary>
        private void btnServiceRecordsDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmEmployeeServiceRecordsDetails)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmEmployeeServiceRecordsDetails f = new frmEmployeeServiceRecordsDetails();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Opens the date-prompt form as its own top-level window, with no MDI parent and no
        /// open-form check. Each click therefore opens another copy.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPrintedReportsDate f = new frmPrintedReportsDate();
            // trnType and the label text are set before Show, so the form has the "loyaltyAward"
            // type and title in place when it first appears.
            f.trnType = "loyaltyAward";
            f.lblTransType.Text = "Loyalty Award";
            f.Show();


        }

        /// <summary>
        /// Same date-prompt form as the Loyalty Award entry, configured with "stepIncrement" and a
        /// matching title.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPrintedReportsDate f = new frmPrintedReportsDate();
            f.trnType = "stepIncrement";
            f.lblTransType.Text = "Step Increment";
            f.Show();

           
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmSchoolSubmission on the Paperworks page.
        /// </summary>
        private void btnSchoolsSubmission_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmSchoolSubmission)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmSchoolSubmission f = new frmSchoolSubmission();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Handles the Special Skills entry (barButtonItem1) of the Development Summary submenu. It
        /// opens or focuses frmDevelopmentSkillsSummary.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmDevelopmentSkillsSummary)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmDevelopmentSkillsSummary f = new frmDevelopmentSkillsSummary();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Same open-or-focus sequence, for frmSchoolForSubmission behind the For Submission report
        /// button.
        /// </summary>
        private void btnForSubmission_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmSchoolForSubmission)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmSchoolForSubmission f = new frmSchoolForSubmission();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();


        }

        /// <summary>
        /// Same open-or-focus sequence, for frmReportPromotion behind the Promotion / Newly Hired
        /// button.
        /// </summary>
        private void btnReportPromotion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form callForm in Application.OpenForms)
            {
                if (callForm is frmReportPromotion)
                {
                    callForm.Focus();
                    callForm.Refresh();
                    return;
                }
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmReportPromotion f = new frmReportPromotion();
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// The three doc-type handlers share frmDocTypeSetup and differ only in the table name
        /// passed to its constructor and in the tab title. None checks OpenForms, so repeated
        /// clicks add more tabs.
        /// </summary>
        private void barButtonDocTypeEmployee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            // The string argument selects which setup table this instance of the form works on.
            frmDocTypeSetup f = new frmDocTypeSetup("tblemployeedocuments_setup_static");
            // The title is set before the form is parented and shown, so the tab header reads
            // "Employee DocType" from the start.
            f.Text = "Employee DocType";
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void barButtonDocTypeSchool_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            // Same form as the Employee doc type, built over the school setup table.
            frmDocTypeSetup f = new frmDocTypeSetup("tblschooldocuments_setup_static");
            f.Text = "Schools DocType";
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void barButtonDocTypeTraining_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            // Same form as the Employee doc type, built over the training setup table.
            frmDocTypeSetup f = new frmDocTypeSetup("tbltrainingdocuments_setup_static");
            f.Text = "Trainings DocType";
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// frmHistoryLogs serves both employee and item history. This handler relabels column 2 and
        /// binds the employee rows before showing the form, with no open-form check.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmHistoryLogs f = new frmHistoryLogs();
            f.gridColumn2.Caption = "Employee ID";
            // The data is bound before BestFitColumns, so the column widths are measured against
            // the loaded rows rather than an empty grid.
            f.gridControl1.DataSource = HistoryLogs.viewEmployee();
            f.gridView1.BestFitColumns();
            f.Text = "Employee History";
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmHistoryLogs f = new frmHistoryLogs();
            // Same history form as the employee view, with column 2 relabelled "Item ID" and the
            // item rows bound instead.
            f.gridColumn2.Caption = "Item ID";
            f.gridControl1.DataSource = HistoryLogs.viewItems();
            f.gridView1.BestFitColumns();
            f.Text = "Item History";
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Opens a new dashboard tab on every click, because this handler does no open-form check.
        /// </summary>
        private void btnDashboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            frmDashboard f = new frmDashboard();
            f.Text = "Dashboard";
            f.MdiParent = this;
            f.Show();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }
    }
}
