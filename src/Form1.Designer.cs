namespace LanmeVel
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnPlantilla = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.btnPositionSetup = new DevExpress.XtraBars.BarButtonItem();
            this.btnSchoolSetUp = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlantillaLocationSetUp = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalaryGradesSetUp = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.btnBackUp = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.lblUsername = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.lblDate = new DevExpress.XtraBars.BarStaticItem();
            this.lblSalaryCode = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.lblPhilCode = new DevExpress.XtraBars.BarStaticItem();
            this.btnTraining = new DevExpress.XtraBars.BarButtonItem();
            this.lblUser = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.btnChangePass = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barHostName = new DevExpress.XtraBars.BarStaticItem();
            this.btnUserLogs = new DevExpress.XtraBars.BarButtonItem();
            this.btnSystemVsPayroll = new DevExpress.XtraBars.BarButtonItem();
            this.btnNOSA = new DevExpress.XtraBars.BarButtonItem();
            this.btnNOSI = new DevExpress.XtraBars.BarButtonItem();
            this.btnRegionPayrollAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmployeeLeaveApplication = new DevExpress.XtraBars.BarButtonItem();
            this.btnEducation = new DevExpress.XtraBars.BarButtonItem();
            this.btnProfDevSummary = new DevExpress.XtraBars.BarSubItem();
            this.btnDevEducation = new DevExpress.XtraBars.BarButtonItem();
            this.btnDevLevelandSubject = new DevExpress.XtraBars.BarButtonItem();
            this.btnDevPRC = new DevExpress.XtraBars.BarButtonItem();
            this.btnRatings = new DevExpress.XtraBars.BarButtonItem();
            this.btnawards = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSystemVsRegionRecon = new DevExpress.XtraBars.BarButtonItem();
            this.btnBackUpDocs = new DevExpress.XtraBars.BarButtonItem();
            this.btnServiceRecords = new DevExpress.XtraBars.BarSubItem();
            this.btnServiceRecordsSummary = new DevExpress.XtraBars.BarStaticItem();
            this.btnServiceRecordsDetails = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.btnPrintedReports = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
            this.lblCategory = new DevExpress.XtraBars.BarStaticItem();
            this.btnSchoolsSubmission = new DevExpress.XtraBars.BarButtonItem();
            this.btnPayroll = new DevExpress.XtraBars.BarSubItem();
            this.btnForSubmissionReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportPromotion = new DevExpress.XtraBars.BarButtonItem();
            this.barBackUp = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMarqueeProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.btnDocType = new DevExpress.XtraBars.BarSubItem();
            this.barButtonDocTypeEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDocTypeSchool = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDocTypeTraining = new DevExpress.XtraBars.BarButtonItem();
            this.btnHistoryLogs = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.rpageHR = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpagePaperworks = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpageSetup = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpageAdmin = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpageSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnPlantilla,
            this.btnEmployee,
            this.btnPositionSetup,
            this.btnSchoolSetUp,
            this.btnPlantillaLocationSetUp,
            this.btnSalaryGradesSetUp,
            this.skinRibbonGalleryBarItem1,
            this.btnBackUp,
            this.barStaticItem1,
            this.lblUsername,
            this.barStaticItem2,
            this.barStaticItem3,
            this.lblDate,
            this.lblSalaryCode,
            this.barStaticItem6,
            this.lblPhilCode,
            this.btnTraining,
            this.lblUser,
            this.ribbonGalleryBarItem1,
            this.btnChangePass,
            this.barButtonItem4,
            this.barStaticItem5,
            this.barHostName,
            this.btnUserLogs,
            this.btnSystemVsPayroll,
            this.btnNOSA,
            this.btnNOSI,
            this.btnRegionPayrollAdd,
            this.btnEmployeeLeaveApplication,
            this.btnEducation,
            this.btnProfDevSummary,
            this.btnDevEducation,
            this.btnDevLevelandSubject,
            this.btnDevPRC,
            this.btnRatings,
            this.btnawards,
            this.btnSystemVsRegionRecon,
            this.btnBackUpDocs,
            this.btnServiceRecords,
            this.barButtonItem5,
            this.barStaticItem7,
            this.btnServiceRecordsSummary,
            this.btnServiceRecordsDetails,
            this.btnPrintedReports,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barStaticItem8,
            this.lblCategory,
            this.btnSchoolsSubmission,
            this.btnPayroll,
            this.barButtonItem1,
            this.btnForSubmissionReport,
            this.btnReportPromotion,
            this.barBackUp,
            this.btnDocType,
            this.barButtonDocTypeEmployee,
            this.barButtonDocTypeSchool,
            this.barButtonDocTypeTraining,
            this.btnHistoryLogs,
            this.barButtonItem8,
            this.barButtonItem9,
            this.btnDashboard});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ribbonControl2.MaxItemId = 56;
            this.ribbonControl2.MiniToolbars.Add(this.ribbonMiniToolbar1);
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpageHR,
            this.rpagePaperworks,
            this.rpageSetup,
            this.rpageAdmin,
            this.rpageSettings});
            this.ribbonControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemMarqueeProgressBar2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl2.Size = new System.Drawing.Size(1197, 158);
            this.ribbonControl2.StatusBar = this.ribbonStatusBar1;
            // 
            // btnPlantilla
            // 
            this.btnPlantilla.Caption = "Plantilla";
            this.btnPlantilla.Enabled = false;
            this.btnPlantilla.Id = 1;
            this.btnPlantilla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPlantilla.ImageOptions.SvgImage")));
            this.btnPlantilla.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlantilla.ItemAppearance.Normal.Options.UseFont = true;
            this.btnPlantilla.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlantilla.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.btnPlantilla.LargeWidth = 70;
            this.btnPlantilla.Name = "btnPlantilla";
            this.btnPlantilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlantilla_ItemClick);
            // 
            // btnEmployee
            // 
            this.btnEmployee.Caption = "Employee";
            this.btnEmployee.Enabled = false;
            this.btnEmployee.Id = 2;
            this.btnEmployee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEmployee.ImageOptions.SvgImage")));
            this.btnEmployee.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmployee.ItemAppearance.Normal.Options.UseFont = true;
            this.btnEmployee.LargeWidth = 70;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmployee_ItemClick);
            // 
            // btnPositionSetup
            // 
            this.btnPositionSetup.Caption = "Position";
            this.btnPositionSetup.Enabled = false;
            this.btnPositionSetup.Id = 3;
            this.btnPositionSetup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPositionSetup.ImageOptions.SvgImage")));
            this.btnPositionSetup.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPositionSetup.ItemAppearance.Normal.Options.UseFont = true;
            this.btnPositionSetup.LargeWidth = 70;
            this.btnPositionSetup.Name = "btnPositionSetup";
            this.btnPositionSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPositionSetup_ItemClick);
            // 
            // btnSchoolSetUp
            // 
            this.btnSchoolSetUp.Caption = "Deployments (School / Office)";
            this.btnSchoolSetUp.Enabled = false;
            this.btnSchoolSetUp.Id = 4;
            this.btnSchoolSetUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSchoolSetUp.ImageOptions.SvgImage")));
            this.btnSchoolSetUp.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchoolSetUp.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSchoolSetUp.LargeWidth = 100;
            this.btnSchoolSetUp.Name = "btnSchoolSetUp";
            this.btnSchoolSetUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSchoolSetUp_ItemClick);
            // 
            // btnPlantillaLocationSetUp
            // 
            this.btnPlantillaLocationSetUp.Caption = "Plantilla Location";
            this.btnPlantillaLocationSetUp.Enabled = false;
            this.btnPlantillaLocationSetUp.Id = 5;
            this.btnPlantillaLocationSetUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPlantillaLocationSetUp.ImageOptions.SvgImage")));
            this.btnPlantillaLocationSetUp.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlantillaLocationSetUp.ItemAppearance.Normal.Options.UseFont = true;
            this.btnPlantillaLocationSetUp.LargeWidth = 70;
            this.btnPlantillaLocationSetUp.Name = "btnPlantillaLocationSetUp";
            this.btnPlantillaLocationSetUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlantillaLocationSetUp_ItemClick);
            // 
            // btnSalaryGradesSetUp
            // 
            this.btnSalaryGradesSetUp.Caption = "SalaryGrade";
            this.btnSalaryGradesSetUp.Enabled = false;
            this.btnSalaryGradesSetUp.Id = 6;
            this.btnSalaryGradesSetUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSalaryGradesSetUp.ImageOptions.SvgImage")));
            this.btnSalaryGradesSetUp.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalaryGradesSetUp.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSalaryGradesSetUp.LargeWidth = 70;
            this.btnSalaryGradesSetUp.Name = "btnSalaryGradesSetUp";
            this.btnSalaryGradesSetUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalaryGradesSetUp_ItemClick);
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Id = 1;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.skinRibbonGalleryBarItem1_GalleryItemClick);
            this.skinRibbonGalleryBarItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.skinRibbonGalleryBarItem1_ItemClick);
            this.skinRibbonGalleryBarItem1.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.skinRibbonGalleryBarItem1_ItemDoubleClick);
            // 
            // btnBackUp
            // 
            this.btnBackUp.Caption = "Back Up";
            this.btnBackUp.Id = 2;
            this.btnBackUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBackUp.ImageOptions.SvgImage")));
            this.btnBackUp.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackUp.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBackUp.LargeWidth = 70;
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBackUp_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Username : ";
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // lblUsername
            // 
            this.lblUsername.Caption = "barHeaderItem1";
            this.lblUsername.Id = 2;
            this.lblUsername.Name = "lblUsername";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Salary Code : ";
            this.barStaticItem2.Id = 3;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem3.Caption = "Date : ";
            this.barStaticItem3.Id = 4;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // lblDate
            // 
            this.lblDate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblDate.Caption = "barStaticItem4";
            this.lblDate.Id = 5;
            this.lblDate.Name = "lblDate";
            // 
            // lblSalaryCode
            // 
            this.lblSalaryCode.Caption = "barStaticItem5";
            this.lblSalaryCode.Id = 6;
            this.lblSalaryCode.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalaryCode.ItemAppearance.Normal.Options.UseFont = true;
            this.lblSalaryCode.Name = "lblSalaryCode";
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Caption = "PhilHealth Code : ";
            this.barStaticItem6.Id = 7;
            this.barStaticItem6.Name = "barStaticItem6";
            // 
            // lblPhilCode
            // 
            this.lblPhilCode.Caption = "barStaticItem7";
            this.lblPhilCode.Id = 8;
            this.lblPhilCode.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhilCode.ItemAppearance.Normal.Options.UseFont = true;
            this.lblPhilCode.Name = "lblPhilCode";
            // 
            // btnTraining
            // 
            this.btnTraining.Caption = "Training";
            this.btnTraining.Enabled = false;
            this.btnTraining.Id = 12;
            this.btnTraining.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTraining.ImageOptions.SvgImage")));
            this.btnTraining.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTraining.ItemAppearance.Normal.Options.UseFont = true;
            this.btnTraining.LargeWidth = 70;
            this.btnTraining.Name = "btnTraining";
            this.btnTraining.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTraining_ItemClick);
            // 
            // lblUser
            // 
            this.lblUser.Caption = "barStaticItem4";
            this.lblUser.Id = 13;
            this.lblUser.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.ItemAppearance.Normal.Options.UseFont = true;
            this.lblUser.Name = "lblUser";
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Caption = "InplaceGallery1";
            this.ribbonGalleryBarItem1.Id = 2;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // btnChangePass
            // 
            this.btnChangePass.Caption = "Change Password";
            this.btnChangePass.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnChangePass.Id = 5;
            this.btnChangePass.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnChangePass.ImageOptions.SvgImage")));
            this.btnChangePass.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangePass.ItemAppearance.Normal.Options.UseFont = true;
            this.btnChangePass.LargeWidth = 70;
            this.btnChangePass.Name = "btnChangePass";
            this.btnChangePass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangePass_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Users";
            this.barButtonItem4.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem4.Id = 6;
            this.barButtonItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem4.ImageOptions.SvgImage")));
            this.barButtonItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem4.LargeWidth = 70;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Server :";
            this.barStaticItem5.Id = 8;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barHostName
            // 
            this.barHostName.Caption = "barStaticItem7";
            this.barHostName.Id = 9;
            this.barHostName.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barHostName.ItemAppearance.Normal.Options.UseFont = true;
            this.barHostName.Name = "barHostName";
            // 
            // btnUserLogs
            // 
            this.btnUserLogs.Caption = "User Logs";
            this.btnUserLogs.Id = 10;
            this.btnUserLogs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUserLogs.ImageOptions.SvgImage")));
            this.btnUserLogs.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUserLogs.ItemAppearance.Normal.Options.UseFont = true;
            this.btnUserLogs.LargeWidth = 70;
            this.btnUserLogs.Name = "btnUserLogs";
            this.btnUserLogs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserLogs_ItemClick);
            // 
            // btnSystemVsPayroll
            // 
            this.btnSystemVsPayroll.Caption = "System vs Payroll";
            this.btnSystemVsPayroll.Id = 11;
            this.btnSystemVsPayroll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSystemVsPayroll.ImageOptions.SvgImage")));
            this.btnSystemVsPayroll.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSystemVsPayroll.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSystemVsPayroll.LargeWidth = 70;
            this.btnSystemVsPayroll.Name = "btnSystemVsPayroll";
            this.btnSystemVsPayroll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSystemVsPayroll_ItemClick);
            // 
            // btnNOSA
            // 
            this.btnNOSA.Caption = "NOSA";
            this.btnNOSA.Enabled = false;
            this.btnNOSA.Id = 12;
            this.btnNOSA.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNOSA.ImageOptions.SvgImage")));
            this.btnNOSA.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNOSA.ItemAppearance.Normal.Options.UseFont = true;
            this.btnNOSA.LargeWidth = 70;
            this.btnNOSA.Name = "btnNOSA";
            this.btnNOSA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNOSA_ItemClick);
            // 
            // btnNOSI
            // 
            this.btnNOSI.Caption = "NOSI";
            this.btnNOSI.Enabled = false;
            this.btnNOSI.Id = 13;
            this.btnNOSI.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNOSI.ImageOptions.SvgImage")));
            this.btnNOSI.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNOSI.ItemAppearance.Normal.Options.UseFont = true;
            this.btnNOSI.LargeWidth = 70;
            this.btnNOSI.Name = "btnNOSI";
            this.btnNOSI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNOSI_ItemClick);
            // 
            // btnRegionPayrollAdd
            // 
            this.btnRegionPayrollAdd.Caption = "Region Payroll - Import";
            this.btnRegionPayrollAdd.Id = 14;
            this.btnRegionPayrollAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRegionPayrollAdd.ImageOptions.SvgImage")));
            this.btnRegionPayrollAdd.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegionPayrollAdd.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRegionPayrollAdd.Name = "btnRegionPayrollAdd";
            this.btnRegionPayrollAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegionPayrollAdd_ItemClick);
            // 
            // btnEmployeeLeaveApplication
            // 
            this.btnEmployeeLeaveApplication.Caption = "Leave Applications";
            this.btnEmployeeLeaveApplication.Enabled = false;
            this.btnEmployeeLeaveApplication.Id = 15;
            this.btnEmployeeLeaveApplication.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEmployeeLeaveApplication.ImageOptions.SvgImage")));
            this.btnEmployeeLeaveApplication.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmployeeLeaveApplication.ItemAppearance.Normal.Options.UseFont = true;
            this.btnEmployeeLeaveApplication.Name = "btnEmployeeLeaveApplication";
            this.btnEmployeeLeaveApplication.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmployeeLeaveApplication_ItemClick);
            // 
            // btnEducation
            // 
            this.btnEducation.Caption = "Education";
            this.btnEducation.Id = 19;
            this.btnEducation.Name = "btnEducation";
            // 
            // btnProfDevSummary
            // 
            this.btnProfDevSummary.Caption = "Summary";
            this.btnProfDevSummary.Enabled = false;
            this.btnProfDevSummary.Id = 20;
            this.btnProfDevSummary.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnProfDevSummary.ImageOptions.SvgImage")));
            this.btnProfDevSummary.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProfDevSummary.ItemAppearance.Normal.Options.UseFont = true;
            this.btnProfDevSummary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDevEducation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDevLevelandSubject),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDevPRC),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRatings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnawards),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.btnProfDevSummary.Name = "btnProfDevSummary";
            // 
            // btnDevEducation
            // 
            this.btnDevEducation.Caption = "Education";
            this.btnDevEducation.Id = 21;
            this.btnDevEducation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDevEducation.ImageOptions.SvgImage")));
            this.btnDevEducation.Name = "btnDevEducation";
            this.btnDevEducation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDevEducation_ItemClick);
            // 
            // btnDevLevelandSubject
            // 
            this.btnDevLevelandSubject.Caption = "Grade Level and Subject";
            this.btnDevLevelandSubject.Id = 22;
            this.btnDevLevelandSubject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDevLevelandSubject.ImageOptions.SvgImage")));
            this.btnDevLevelandSubject.Name = "btnDevLevelandSubject";
            this.btnDevLevelandSubject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDevLevelandSubject_ItemClick);
            // 
            // btnDevPRC
            // 
            this.btnDevPRC.Caption = "PRC - Info";
            this.btnDevPRC.Id = 23;
            this.btnDevPRC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDevPRC.ImageOptions.SvgImage")));
            this.btnDevPRC.Name = "btnDevPRC";
            this.btnDevPRC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDevPRC_ItemClick);
            // 
            // btnRatings
            // 
            this.btnRatings.Caption = "Ratings";
            this.btnRatings.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRatings.Id = 24;
            this.btnRatings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRatings.ImageOptions.SvgImage")));
            this.btnRatings.Name = "btnRatings";
            this.btnRatings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRatings_ItemClick);
            // 
            // btnawards
            // 
            this.btnawards.Caption = "Awards";
            this.btnawards.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnawards.Id = 25;
            this.btnawards.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnawards.ImageOptions.SvgImage")));
            this.btnawards.Name = "btnawards";
            this.btnawards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnawards_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Special Skills";
            this.barButtonItem1.Id = 44;
            this.barButtonItem1.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.weather_sunny;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnSystemVsRegionRecon
            // 
            this.btnSystemVsRegionRecon.Caption = "System vs Region vs Calculation Reconcillation";
            this.btnSystemVsRegionRecon.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnSystemVsRegionRecon.Id = 26;
            this.btnSystemVsRegionRecon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSystemVsRegionRecon.ImageOptions.SvgImage")));
            this.btnSystemVsRegionRecon.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSystemVsRegionRecon.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSystemVsRegionRecon.Name = "btnSystemVsRegionRecon";
            this.btnSystemVsRegionRecon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalaryRecon_ItemClick);
            // 
            // btnBackUpDocs
            // 
            this.btnBackUpDocs.Caption = "Back Up - Documents";
            this.btnBackUpDocs.Id = 27;
            this.btnBackUpDocs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBackUpDocs.ImageOptions.SvgImage")));
            this.btnBackUpDocs.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackUpDocs.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBackUpDocs.Name = "btnBackUpDocs";
            this.btnBackUpDocs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBackUpDocs_ItemClick);
            // 
            // btnServiceRecords
            // 
            this.btnServiceRecords.Caption = "Service Records";
            this.btnServiceRecords.Enabled = false;
            this.btnServiceRecords.Id = 29;
            this.btnServiceRecords.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnServiceRecords.ImageOptions.SvgImage")));
            this.btnServiceRecords.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnServiceRecords.ItemAppearance.Normal.Options.UseFont = true;
            this.btnServiceRecords.LargeWidth = 70;
            this.btnServiceRecords.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnServiceRecordsSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnServiceRecordsDetails)});
            this.btnServiceRecords.Name = "btnServiceRecords";
            // 
            // btnServiceRecordsSummary
            // 
            this.btnServiceRecordsSummary.Caption = "Summary";
            this.btnServiceRecordsSummary.Id = 32;
            this.btnServiceRecordsSummary.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnServiceRecordsSummary.ImageOptions.SvgImage")));
            this.btnServiceRecordsSummary.Name = "btnServiceRecordsSummary";
            this.btnServiceRecordsSummary.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnServiceRecordsSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnServiceRecordsSummary_ItemClick);
            // 
            // btnServiceRecordsDetails
            // 
            this.btnServiceRecordsDetails.Caption = "Individual Details";
            this.btnServiceRecordsDetails.Id = 33;
            this.btnServiceRecordsDetails.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnServiceRecordsDetails.ImageOptions.SvgImage")));
            this.btnServiceRecordsDetails.Name = "btnServiceRecordsDetails";
            this.btnServiceRecordsDetails.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnServiceRecordsDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnServiceRecordsDetails_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 30;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barStaticItem7
            // 
            this.barStaticItem7.Caption = "barStaticItem7";
            this.barStaticItem7.Id = 31;
            this.barStaticItem7.Name = "barStaticItem7";
            // 
            // btnPrintedReports
            // 
            this.btnPrintedReports.Caption = "Printed Reports";
            this.btnPrintedReports.Enabled = false;
            this.btnPrintedReports.Id = 34;
            this.btnPrintedReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintedReports.ImageOptions.SvgImage")));
            this.btnPrintedReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem6, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.btnPrintedReports.Name = "btnPrintedReports";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Step Increment";
            this.barButtonItem6.Id = 35;
            this.barButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem6.ImageOptions.SvgImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Loyalty Award";
            this.barButtonItem7.Id = 36;
            this.barButtonItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem7.ImageOptions.SvgImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barStaticItem8
            // 
            this.barStaticItem8.Caption = "Category :";
            this.barStaticItem8.Id = 37;
            this.barStaticItem8.Name = "barStaticItem8";
            // 
            // lblCategory
            // 
            this.lblCategory.Caption = "barStaticItem9";
            this.lblCategory.Id = 38;
            this.lblCategory.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCategory.ItemAppearance.Normal.Options.UseFont = true;
            this.lblCategory.Name = "lblCategory";
            // 
            // btnSchoolsSubmission
            // 
            this.btnSchoolsSubmission.Caption = "School Submission";
            this.btnSchoolsSubmission.Enabled = false;
            this.btnSchoolsSubmission.Id = 41;
            this.btnSchoolsSubmission.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSchoolsSubmission.ImageOptions.SvgImage")));
            this.btnSchoolsSubmission.LargeWidth = 70;
            this.btnSchoolsSubmission.Name = "btnSchoolsSubmission";
            this.btnSchoolsSubmission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSchoolsSubmission_ItemClick);
            // 
            // btnPayroll
            // 
            this.btnPayroll.Caption = "Payroll Information";
            this.btnPayroll.Enabled = false;
            this.btnPayroll.Id = 43;
            this.btnPayroll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPayroll.ImageOptions.SvgImage")));
            this.btnPayroll.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSystemVsPayroll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSystemVsRegionRecon)});
            this.btnPayroll.Name = "btnPayroll";
            // 
            // btnForSubmissionReport
            // 
            this.btnForSubmissionReport.Caption = "For Submission";
            this.btnForSubmissionReport.Enabled = false;
            this.btnForSubmissionReport.Id = 45;
            this.btnForSubmissionReport.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.actions_comment;
            this.btnForSubmissionReport.Name = "btnForSubmissionReport";
            this.btnForSubmissionReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnForSubmission_ItemClick);
            // 
            // btnReportPromotion
            // 
            this.btnReportPromotion.Caption = "Promotion / Newly Hired";
            this.btnReportPromotion.Enabled = false;
            this.btnReportPromotion.Id = 46;
            this.btnReportPromotion.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.chartdatalabels_above;
            this.btnReportPromotion.LargeWidth = 70;
            this.btnReportPromotion.Name = "btnReportPromotion";
            this.btnReportPromotion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportPromotion_ItemClick);
            // 
            // barBackUp
            // 
            this.barBackUp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barBackUp.Caption = "Backup";
            this.barBackUp.Edit = this.repositoryItemMarqueeProgressBar2;
            this.barBackUp.Enabled = false;
            this.barBackUp.Id = 47;
            this.barBackUp.Name = "barBackUp";
            this.barBackUp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemMarqueeProgressBar2
            // 
            this.repositoryItemMarqueeProgressBar2.Name = "repositoryItemMarqueeProgressBar2";
            // 
            // btnDocType
            // 
            this.btnDocType.Caption = "Document Type";
            this.btnDocType.Enabled = false;
            this.btnDocType.Id = 48;
            this.btnDocType.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.itemtypestandard;
            this.btnDocType.LargeWidth = 70;
            this.btnDocType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDocTypeEmployee),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDocTypeSchool),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDocTypeTraining)});
            this.btnDocType.Name = "btnDocType";
            // 
            // barButtonDocTypeEmployee
            // 
            this.barButtonDocTypeEmployee.Caption = "Employee - DocType";
            this.barButtonDocTypeEmployee.Id = 49;
            this.barButtonDocTypeEmployee.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.meeting;
            this.barButtonDocTypeEmployee.Name = "barButtonDocTypeEmployee";
            this.barButtonDocTypeEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDocTypeEmployee_ItemClick);
            // 
            // barButtonDocTypeSchool
            // 
            this.barButtonDocTypeSchool.Caption = "School - DocType";
            this.barButtonDocTypeSchool.Id = 50;
            this.barButtonDocTypeSchool.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.documentorientation;
            this.barButtonDocTypeSchool.Name = "barButtonDocTypeSchool";
            this.barButtonDocTypeSchool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDocTypeSchool_ItemClick);
            // 
            // barButtonDocTypeTraining
            // 
            this.barButtonDocTypeTraining.Caption = "Training - DocType";
            this.barButtonDocTypeTraining.Id = 51;
            this.barButtonDocTypeTraining.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.travel_swim;
            this.barButtonDocTypeTraining.Name = "barButtonDocTypeTraining";
            this.barButtonDocTypeTraining.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDocTypeTraining_ItemClick);
            // 
            // btnHistoryLogs
            // 
            this.btnHistoryLogs.Caption = "History Logs";
            this.btnHistoryLogs.Id = 52;
            this.btnHistoryLogs.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.deferred;
            this.btnHistoryLogs.LargeWidth = 70;
            this.btnHistoryLogs.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
            this.btnHistoryLogs.Name = "btnHistoryLogs";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Employee";
            this.barButtonItem8.Id = 53;
            this.barButtonItem8.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.business_businessman;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Items";
            this.barButtonItem9.Id = 54;
            this.barButtonItem9.ImageOptions.SvgImage = global::LanmeVel.Properties.Resources.donotrepeatitemlabelspivottable;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // btnDashboard
            // 
            this.btnDashboard.Caption = "Dashboard";
            this.btnDashboard.Enabled = false;
            this.btnDashboard.Id = 55;
            this.btnDashboard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDashboard.ImageOptions.SvgImage")));
            this.btnDashboard.LargeWidth = 70;
            this.btnDashboard.Name = "btnDashboard";
            this.btnDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDashboard_ItemClick);
            // 
            // rpageHR
            // 
            this.rpageHR.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpageHR.Appearance.Options.UseFont = true;
            this.rpageHR.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup14,
            this.ribbonPageGroup2,
            this.ribbonPageGroup7,
            this.ribbonPageGroup13,
            this.ribbonPageGroup11});
            this.rpageHR.Name = "rpageHR";
            this.rpageHR.Text = "Human Resource";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.btnDashboard);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Dashboard";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPlantilla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEmployee);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Personnel Masterlists";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup7.ItemLinks.Add(this.btnTraining);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnProfDevSummary);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Development";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup13.ItemLinks.Add(this.btnNOSA);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnNOSI);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Salary Adjustments";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup11.ItemLinks.Add(this.btnPrintedReports);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnEmployeeLeaveApplication);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnServiceRecords);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnPayroll);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnReportPromotion);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Reports";
            // 
            // rpagePaperworks
            // 
            this.rpagePaperworks.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpagePaperworks.Appearance.Options.UseFont = true;
            this.rpagePaperworks.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.rpagePaperworks.Name = "rpagePaperworks";
            this.rpagePaperworks.Text = "Paperworks";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup5.ItemLinks.Add(this.btnSchoolsSubmission);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "School";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnForSubmissionReport);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Report";
            // 
            // rpageSetup
            // 
            this.rpageSetup.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpageSetup.Appearance.Options.UseFont = true;
            this.rpageSetup.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup8});
            this.rpageSetup.Name = "rpageSetup";
            this.rpageSetup.Text = "SetUp";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPositionSetup);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSchoolSetUp);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPlantillaLocationSetUp);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Setup - Summary";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnSalaryGradesSetUp);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDocType);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Setup";
            // 
            // rpageAdmin
            // 
            this.rpageAdmin.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpageAdmin.Appearance.Options.UseFont = true;
            this.rpageAdmin.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12,
            this.ribbonPageGroup4});
            this.rpageAdmin.Name = "rpageAdmin";
            this.rpageAdmin.Text = "Admin";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.btnUserLogs);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnHistoryLogs);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Logs";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBackUp);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBackUpDocs);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // rpageSettings
            // 
            this.rpageSettings.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpageSettings.Appearance.Options.UseFont = true;
            this.rpageSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup9});
            this.rpageSettings.Name = "rpageSettings";
            this.rpageSettings.Text = "Settings";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup9.ItemLinks.Add(this.btnChangePass);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.MarqueeAnimationSpeed = 50;
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem5);
            this.ribbonStatusBar1.ItemLinks.Add(this.barHostName);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblUser);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem8);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblCategory);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar1.ItemLinks.Add(this.barBackUp);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem3);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblDate);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblSalaryCode);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem6);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblPhilCode);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 336);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl2;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1197, 24);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl2;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.AppearancePage.Header.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabbedMdiManager1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Admin";
            // 
            // alertControl1
            // 
            this.alertControl1.AllowHtmlText = true;
            this.alertControl1.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.alertControl1.AppearanceCaption.Options.UseForeColor = true;
            this.alertControl1.AutoFormDelay = 30000;
            this.alertControl1.AutoHeight = true;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "PhilHealth Code : ";
            this.barStaticItem4.Id = 7;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Leave Applications";
            this.barButtonItem2.Enabled = false;
            this.barButtonItem2.Id = 15;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.LargeWidth = 70;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Leave Applications";
            this.barButtonItem3.Enabled = false;
            this.barButtonItem3.Id = 15;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.LargeWidth = 70;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbonControl2;
            // 
            // Form1
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 360);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl2);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Form1";
            this.Ribbon = this.ribbonControl2;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "HOME";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem lblDate;
        private DevExpress.XtraBars.BarStaticItem lblSalaryCode;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem lblPhilCode;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        public DevExpress.XtraBars.BarHeaderItem lblUsername;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpageHR;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpageSetup;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpageSettings;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpagePaperworks;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private System.Windows.Forms.Timer timer1;
        public DevExpress.XtraBars.BarStaticItem lblUser;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        public DevExpress.XtraBars.BarButtonItem btnPlantilla;
        public DevExpress.XtraBars.BarButtonItem btnEmployee;
        public DevExpress.XtraBars.BarButtonItem btnPositionSetup;
        public DevExpress.XtraBars.BarButtonItem btnSchoolSetUp;
        public DevExpress.XtraBars.BarButtonItem btnPlantillaLocationSetUp;
        public DevExpress.XtraBars.BarButtonItem btnSalaryGradesSetUp;
        public DevExpress.XtraBars.BarButtonItem btnBackUp;
        public DevExpress.XtraBars.BarButtonItem btnTraining;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpageAdmin;
        public DevExpress.XtraBars.BarButtonItem btnChangePass;
        public DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarButtonItem btnUserLogs;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        public DevExpress.XtraBars.BarButtonItem btnNOSI;
        public DevExpress.XtraBars.BarButtonItem btnNOSA;
        private DevExpress.XtraBars.BarButtonItem btnRegionPayrollAdd;
        public DevExpress.XtraBars.BarButtonItem btnEmployeeLeaveApplication;
        private DevExpress.XtraBars.BarButtonItem btnEducation;
        private DevExpress.XtraBars.BarButtonItem btnDevEducation;
        private DevExpress.XtraBars.BarButtonItem btnDevLevelandSubject;
        private DevExpress.XtraBars.BarButtonItem btnDevPRC;
        public DevExpress.XtraBars.BarSubItem btnProfDevSummary;
        private DevExpress.XtraBars.BarButtonItem btnRatings;
        private DevExpress.XtraBars.BarButtonItem btnawards;
        public DevExpress.XtraBars.BarButtonItem barButtonItem2;
        public DevExpress.XtraBars.BarButtonItem barButtonItem3;
        public DevExpress.XtraBars.BarButtonItem btnSystemVsRegionRecon;
        private DevExpress.XtraBars.BarButtonItem btnBackUpDocs;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        public DevExpress.XtraBars.BarStaticItem btnServiceRecordsSummary;
        public DevExpress.XtraBars.BarStaticItem btnServiceRecordsDetails;
        public DevExpress.XtraBars.BarSubItem btnServiceRecords;
        public DevExpress.XtraBars.BarStaticItem barHostName;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        public DevExpress.XtraBars.BarSubItem btnPrintedReports;
        public DevExpress.XtraBars.BarButtonItem btnSystemVsPayroll;
        private DevExpress.XtraBars.BarStaticItem barStaticItem8;
        public DevExpress.XtraBars.BarStaticItem lblCategory;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        public DevExpress.XtraBars.BarButtonItem btnSchoolsSubmission;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        public DevExpress.XtraBars.BarSubItem btnPayroll;
        public DevExpress.XtraBars.BarButtonItem btnForSubmissionReport;
        public DevExpress.XtraBars.BarButtonItem btnReportPromotion;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar2;
        public DevExpress.XtraBars.BarEditItem barBackUp;
        private DevExpress.XtraBars.BarButtonItem barButtonDocTypeEmployee;
        private DevExpress.XtraBars.BarButtonItem barButtonDocTypeSchool;
        private DevExpress.XtraBars.BarButtonItem barButtonDocTypeTraining;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        public DevExpress.XtraBars.BarSubItem btnDocType;
        private DevExpress.XtraBars.BarSubItem btnHistoryLogs;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        public DevExpress.XtraBars.BarButtonItem btnDashboard;
    }
}
