/*
 * Lays out a one-page A4 notice of salary adjustment as a DevExpress report built entirely in
 * code. The constructor calls InitializeComponent, which creates, sizes and places every label,
 * line and picture, and puts all but one footer label into the page header band. The Detail band
 * has zero height, so the printed letter does not depend on data rows. Public labels hold sample
 * text that calling code can overwrite before printing, while private labels hold fixed wording.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

namespace LanmeVel
{
    public class rptNOSA : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel12;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        private XRLabel xrLabel32;
        private XRLabel xrLabel38;
        private XRLabel xrLabel39;
        /// <summary>
        /// Public so code outside the report can fill in per-employee values after construction.
        /// </summary>
        public XRLabel lblEffectivityDate;
        public XRPictureBox xrPictureBox2;
        public XRLabel lblTrnDate;
        public XRLabel lblAddress;
        public XRLabel lblDeployment;
        public XRLabel lblEmployee;
        public XRLabel xrLblHead5;
        public XRLabel xrLblHead4;
        public XRLabel xrLblHead3;
        public XRLabel xrLblHead2;
        public XRLabel xrLblHead1;
        public XRLabel lblNewSalary;
        public XRLabel lblOldSalary;
        public XRLabel lblNewStep;
        public XRLabel lblNewSG;
        public XRLabel lblOldSG;
        public XRLabel lblOldStep;
        public XRLabel lblSalaryDifference;
        public XRLabel lblPositionTitle;
        public XRLabel lblPositionSalaryGrade;
        public XRLabel lblItemNo;
        public XRLabel lblSignatory;
        public XRLabel lblSignatoryPosition;
        public XRLabel lblNewEffectiveDate;
        public XRLabel lblOldEffectiveDate;
        private XRLine xrLine1;
        public XRPictureBox xrPictureBox1;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it unless other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public rptNOSA()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 1169 page height minus the 50 top and 100 bottom margins leaves 1019, which is
        /// exactly the PageHeader height, so the letter fills the printable area of a single page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptNOSA));
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrLabel38 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.lblTrnDate = new XRLabel();
            this.lblAddress = new XRLabel();
            this.lblDeployment = new XRLabel();
            this.lblEmployee = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.lblNewSalary = new XRLabel();
            this.lblOldSalary = new XRLabel();
            this.lblNewStep = new XRLabel();
            this.lblNewSG = new XRLabel();
            this.lblOldSG = new XRLabel();
            this.lblOldStep = new XRLabel();
            this.lblSalaryDifference = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.lblSignatory = new XRLabel();
            this.lblSignatoryPosition = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.xrLine1 = new XRLine();
            this.lblOldEffectiveDate = new XRLabel();
            this.lblEffectivityDate = new XRLabel();
            this.lblNewEffectiveDate = new XRLabel();
            this.xrLabel39 = new XRLabel();
            this.lblPositionTitle = new XRLabel();
            this.lblPositionSalaryGrade = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.lblItemNo = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrPictureBox2 = new XRPictureBox();
            this.xrLblHead5 = new XRLabel();
            this.xrLblHead4 = new XRLabel();
            this.xrLblHead3 = new XRLabel();
            this.xrLblHead2 = new XRLabel();
            this.xrLblHead1 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.xrLabel38});
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel38
            // 
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56.25F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new SizeF(153.125F, 23F);
            this.xrLabel38.Text = "Copy Furnished : GSIS";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new Font("Verdana", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(117.1457F, 136.2085F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(381.8749F, 29.24998F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "NOTICE OF SALARY ADJUSTMENT";
            this.xrLabel12.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(442.0002F, 221.0001F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(174.9999F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Date";
            this.xrLabel5.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblTrnDate
            // 
            this.lblTrnDate.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTrnDate.LocationFloat = new DevExpress.Utils.PointFloat(433.2501F, 198.0001F);
            this.lblTrnDate.Name = "lblTrnDate";
            this.lblTrnDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTrnDate.SizeF = new SizeF(193.7499F, 23F);
            this.lblTrnDate.StylePriority.UseFont = false;
            this.lblTrnDate.StylePriority.UseTextAlignment = false;
            this.lblTrnDate.Text = "October 10, 2018";
            this.lblTrnDate.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 304.2501F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new SizeF(311.4582F, 22.99999F);
            this.lblAddress.StylePriority.UseFont = false;
            this.lblAddress.StylePriority.UseTextAlignment = false;
            this.lblAddress.Text = "Town of Sampleville";
            this.lblAddress.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblDeployment
            // 
            this.lblDeployment.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDeployment.LocationFloat = new DevExpress.Utils.PointFloat(0F, 281.2501F);
            this.lblDeployment.Name = "lblDeployment";
            this.lblDeployment.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDeployment.SizeF = new SizeF(311.4582F, 22.99999F);
            this.lblDeployment.StylePriority.UseFont = false;
            this.lblDeployment.StylePriority.UseTextAlignment = false;
            this.lblDeployment.Text = "Sampleville High School";
            this.lblDeployment.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.LocationFloat = new DevExpress.Utils.PointFloat(0F, 258.2502F);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmployee.SizeF = new SizeF(311.4582F, 22.99999F);
            this.lblEmployee.StylePriority.UseFont = false;
            this.lblEmployee.StylePriority.UseTextAlignment = false;
            this.lblEmployee.Text = "JANE D. SAMPLE";
            this.lblEmployee.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 356.4167F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(174.9999F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Sir/Madam:";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 408.5834F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new SizeF(627F, 66.75F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = resources.GetString("xrLabel13.Text");
            this.xrLabel13.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 505.5417F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new SizeF(272.8334F, 29.25F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "1. Adjusted monthly basic salary effective ";
            this.xrLabel14.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 575.4167F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new SizeF(233.2178F, 29.25F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "2. Actual monthly basic salary as of ";
            this.xrLabel15.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 651.5417F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new SizeF(247.3039F, 29.25F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "3. Monthly salary adjustment effective";
            this.xrLabel16.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(199.8845F, 534.7917F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new SizeF(33.33322F, 29.25F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "SG ";
            this.xrLabel17.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(315.6251F, 534.7917F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new SizeF(38.54156F, 29.25F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "STEP";
            this.xrLabel18.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(199.8845F, 604.6667F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new SizeF(33.33324F, 29.25F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "SG ";
            this.xrLabel20.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(315.625F, 604.6668F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new SizeF(38.54156F, 29.25F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "STEP";
            this.xrLabel19.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblNewSalary
            // 
            this.lblNewSalary.Font = new Font("Verdana", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNewSalary.LocationFloat = new DevExpress.Utils.PointFloat(452.0002F, 534.7917F);
            this.lblNewSalary.Name = "lblNewSalary";
            this.lblNewSalary.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNewSalary.SizeF = new SizeF(164.9999F, 29.25F);
            this.lblNewSalary.StylePriority.UseFont = false;
            this.lblNewSalary.StylePriority.UseTextAlignment = false;
            this.lblNewSalary.Text = "Php 24,224.00";
            this.lblNewSalary.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lblOldSalary
            // 
            this.lblOldSalary.Font = new Font("Verdana", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOldSalary.LocationFloat = new DevExpress.Utils.PointFloat(452.0001F, 604.6668F);
            this.lblOldSalary.Name = "lblOldSalary";
            this.lblOldSalary.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOldSalary.SizeF = new SizeF(164.9999F, 29.25F);
            this.lblOldSalary.StylePriority.UseFont = false;
            this.lblOldSalary.StylePriority.UseTextAlignment = false;
            this.lblOldSalary.Text = "Php 23,257.00";
            this.lblOldSalary.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lblNewStep
            // 
            this.lblNewStep.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNewStep.LocationFloat = new DevExpress.Utils.PointFloat(354.1666F, 534.7919F);
            this.lblNewStep.Name = "lblNewStep";
            this.lblNewStep.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNewStep.SizeF = new SizeF(52.08323F, 29.25F);
            this.lblNewStep.StylePriority.UseFont = false;
            this.lblNewStep.StylePriority.UseTextAlignment = false;
            this.lblNewStep.Text = "1";
            this.lblNewStep.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblNewSG
            // 
            this.lblNewSG.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNewSG.LocationFloat = new DevExpress.Utils.PointFloat(233.2178F, 534.7917F);
            this.lblNewSG.Name = "lblNewSG";
            this.lblNewSG.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNewSG.SizeF = new SizeF(52.08323F, 29.25F);
            this.lblNewSG.StylePriority.UseFont = false;
            this.lblNewSG.StylePriority.UseTextAlignment = false;
            this.lblNewSG.Text = "13";
            this.lblNewSG.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblOldSG
            // 
            this.lblOldSG.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOldSG.LocationFloat = new DevExpress.Utils.PointFloat(233.2177F, 604.6667F);
            this.lblOldSG.Name = "lblOldSG";
            this.lblOldSG.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOldSG.SizeF = new SizeF(52.08323F, 29.25F);
            this.lblOldSG.StylePriority.UseFont = false;
            this.lblOldSG.StylePriority.UseTextAlignment = false;
            this.lblOldSG.Text = "11";
            this.lblOldSG.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblOldStep
            // 
            this.lblOldStep.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOldStep.LocationFloat = new DevExpress.Utils.PointFloat(354.1666F, 604.6668F);
            this.lblOldStep.Name = "lblOldStep";
            this.lblOldStep.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOldStep.SizeF = new SizeF(52.08323F, 29.25F);
            this.lblOldStep.StylePriority.UseFont = false;
            this.lblOldStep.StylePriority.UseTextAlignment = false;
            this.lblOldStep.Text = "1";
            this.lblOldStep.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblSalaryDifference
            // 
            this.lblSalaryDifference.Font = new Font("Verdana", 11.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblSalaryDifference.LocationFloat = new DevExpress.Utils.PointFloat(452.0001F, 651.5417F);
            this.lblSalaryDifference.Name = "lblSalaryDifference";
            this.lblSalaryDifference.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSalaryDifference.SizeF = new SizeF(164.9999F, 29.25F);
            this.lblSalaryDifference.StylePriority.UseFont = false;
            this.lblSalaryDifference.StylePriority.UseTextAlignment = false;
            this.lblSalaryDifference.Text = "Php 967.00";
            this.lblSalaryDifference.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 697.4584F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new SizeF(627F, 66.75F);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "               It is understood that this salary adjustment is subject to review and post-audit, and to appropriate re-adjustment and refund if found not in order.";
            this.xrLabel28.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(302.0834F, 787.5F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new SizeF(174.9999F, 23F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "Very truly yours,";
            this.xrLabel29.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblSignatory
            // 
            this.lblSignatory.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSignatory.LocationFloat = new DevExpress.Utils.PointFloat(364.1667F, 845.8333F);
            this.lblSignatory.Name = "lblSignatory";
            this.lblSignatory.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignatory.SizeF = new SizeF(262.8334F, 23F);
            this.lblSignatory.StylePriority.UseFont = false;
            this.lblSignatory.StylePriority.UseTextAlignment = false;
            this.lblSignatory.Text = "JOHN Q. EXAMPLE";
            this.lblSignatory.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignatoryPosition
            // 
            this.lblSignatoryPosition.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSignatoryPosition.LocationFloat = new DevExpress.Utils.PointFloat(364.1666F, 868.8333F);
            this.lblSignatoryPosition.Name = "lblSignatoryPosition";
            this.lblSignatoryPosition.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignatoryPosition.SizeF = new SizeF(262.8334F, 23F);
            this.lblSignatoryPosition.StylePriority.UseFont = false;
            this.lblSignatoryPosition.StylePriority.UseTextAlignment = false;
            this.lblSignatoryPosition.Text = "Administrative Officer V";
            this.lblSignatoryPosition.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrPictureBox1,
            this.xrPictureBox2,
            this.xrLblHead5,
            this.xrLblHead4,
            this.xrLblHead3,
            this.xrLblHead2,
            this.xrLblHead1,
            this.xrLine1,
            this.lblOldEffectiveDate,
            this.lblEffectivityDate,
            this.lblNewEffectiveDate,
            this.xrLabel39,
            this.lblSignatoryPosition,
            this.lblSignatory,
            this.xrLabel29,
            this.xrLabel28,
            this.lblSalaryDifference,
            this.lblOldStep,
            this.lblOldSG,
            this.lblNewSG,
            this.lblNewStep,
            this.lblOldSalary,
            this.lblNewSalary,
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel16,
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel4,
            this.lblEmployee,
            this.lblDeployment,
            this.lblAddress,
            this.lblTrnDate,
            this.xrLabel5,
            this.xrLabel12,
            this.lblPositionTitle,
            this.lblPositionSalaryGrade,
            this.xrLabel33,
            this.xrLabel34,
            this.lblItemNo,
            this.xrLabel32});
            this.PageHeader.HeightF = 1019F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(445.8333F, 640.625F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(171.875F, 4.166687F);
            // 
            // lblOldEffectiveDate
            // 
            this.lblOldEffectiveDate.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOldEffectiveDate.LocationFloat = new DevExpress.Utils.PointFloat(233.2178F, 575.4168F);
            this.lblOldEffectiveDate.Name = "lblOldEffectiveDate";
            this.lblOldEffectiveDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOldEffectiveDate.SizeF = new SizeF(243.8655F, 29.25F);
            this.lblOldEffectiveDate.StylePriority.UseFont = false;
            this.lblOldEffectiveDate.StylePriority.UseTextAlignment = false;
            this.lblOldEffectiveDate.Text = "January 8, 2018  ";
            this.lblOldEffectiveDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblEffectivityDate
            // 
            this.lblEffectivityDate.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEffectivityDate.LocationFloat = new DevExpress.Utils.PointFloat(247.3039F, 651.5417F);
            this.lblEffectivityDate.Name = "lblEffectivityDate";
            this.lblEffectivityDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEffectivityDate.SizeF = new SizeF(198.5294F, 29.25F);
            this.lblEffectivityDate.StylePriority.UseFont = false;
            this.lblEffectivityDate.StylePriority.UseTextAlignment = false;
            this.lblEffectivityDate.Text = "January 1, 2018 (1-2)";
            this.lblEffectivityDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblNewEffectiveDate
            // 
            this.lblNewEffectiveDate.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNewEffectiveDate.LocationFloat = new DevExpress.Utils.PointFloat(272.8334F, 505.5417F);
            this.lblNewEffectiveDate.Name = "lblNewEffectiveDate";
            this.lblNewEffectiveDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNewEffectiveDate.SizeF = new SizeF(291.5834F, 29.25F);
            this.lblNewEffectiveDate.StylePriority.UseFont = false;
            this.lblNewEffectiveDate.StylePriority.UseTextAlignment = false;
            this.lblNewEffectiveDate.Text = "January 8, 2018  under";
            this.lblNewEffectiveDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel39
            // 
            this.xrLabel39.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(24.88464F, 534.7919F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new SizeF(174.9999F, 32.375F);
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.Text = "The new Salary Schedule";
            this.xrLabel39.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblPositionTitle
            // 
            this.lblPositionTitle.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionTitle.LocationFloat = new DevExpress.Utils.PointFloat(106.2499F, 918.2084F);
            this.lblPositionTitle.Name = "lblPositionTitle";
            this.lblPositionTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPositionTitle.SizeF = new SizeF(370.8335F, 23F);
            this.lblPositionTitle.StylePriority.UseFont = false;
            this.lblPositionTitle.StylePriority.UseTextAlignment = false;
            this.lblPositionTitle.Text = "TEACHER III";
            this.lblPositionTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblPositionSalaryGrade
            // 
            this.lblPositionSalaryGrade.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionSalaryGrade.LocationFloat = new DevExpress.Utils.PointFloat(106.2499F, 941.2084F);
            this.lblPositionSalaryGrade.Name = "lblPositionSalaryGrade";
            this.lblPositionSalaryGrade.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPositionSalaryGrade.SizeF = new SizeF(179.0511F, 23F);
            this.lblPositionSalaryGrade.StylePriority.UseFont = false;
            this.lblPositionSalaryGrade.StylePriority.UseTextAlignment = false;
            this.lblPositionSalaryGrade.Text = "13";
            this.lblPositionSalaryGrade.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 941.2084F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new SizeF(106.2499F, 23F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "Salary Grade :";
            this.xrLabel33.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel34
            // 
            this.xrLabel34.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(0F, 964.2084F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new SizeF(106.2499F, 23F);
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.StylePriority.UseTextAlignment = false;
            this.xrLabel34.Text = "Item No :";
            this.xrLabel34.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblItemNo
            // 
            this.lblItemNo.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblItemNo.LocationFloat = new DevExpress.Utils.PointFloat(106.2498F, 964.2081F);
            this.lblItemNo.Name = "lblItemNo";
            this.lblItemNo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblItemNo.SizeF = new SizeF(314.5833F, 23F);
            this.lblItemNo.StylePriority.UseFont = false;
            this.lblItemNo.StylePriority.UseTextAlignment = false;
            this.lblItemNo.Text = "TCH3-510731-2013";
            this.lblItemNo.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(0F, 918.2084F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new SizeF(106.2499F, 23F);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "Position Title :";
            this.xrLabel32.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(30.68736F, 18.12495F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(85F, 85F);
            this.xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(512.5782F, 18.12495F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new SizeF(85F, 85F);
            this.xrPictureBox2.Sizing = ImageSizeMode.StretchImage;
            // 
            // xrLblHead5
            // 
            this.xrLblHead5.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLblHead5.LocationFloat = new DevExpress.Utils.PointFloat(115.6874F, 90.54165F);
            this.xrLblHead5.Name = "xrLblHead5";
            this.xrLblHead5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblHead5.SizeF = new SizeF(396.474F, 18.83332F);
            this.xrLblHead5.StylePriority.UseFont = false;
            this.xrLblHead5.StylePriority.UseTextAlignment = false;
            this.xrLblHead5.Text = "Sample Hall, East Quarter, Town of Sampleville";
            this.xrLblHead5.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLblHead4
            // 
            this.xrLblHead4.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLblHead4.LocationFloat = new DevExpress.Utils.PointFloat(115.6874F, 71.70833F);
            this.xrLblHead4.Name = "xrLblHead4";
            this.xrLblHead4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblHead4.SizeF = new SizeF(396.4739F, 18.83332F);
            this.xrLblHead4.StylePriority.UseFont = false;
            this.xrLblHead4.StylePriority.UseTextAlignment = false;
            this.xrLblHead4.Text = "TOWN OF SAMPLEVILLE";
            this.xrLblHead4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLblHead3
            // 
            this.xrLblHead3.Font = new Font("Verdana", 9F);
            this.xrLblHead3.LocationFloat = new DevExpress.Utils.PointFloat(115.6874F, 52.87498F);
            this.xrLblHead3.Name = "xrLblHead3";
            this.xrLblHead3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblHead3.SizeF = new SizeF(396.474F, 18.83332F);
            this.xrLblHead3.StylePriority.UseFont = false;
            this.xrLblHead3.StylePriority.UseTextAlignment = false;
            this.xrLblHead3.Text = "BUREAU OF TOWN ACADEMIES";
            this.xrLblHead3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLblHead2
            // 
            this.xrLblHead2.Font = new Font("Verdana", 9F);
            this.xrLblHead2.LocationFloat = new DevExpress.Utils.PointFloat(115.6874F, 34.87498F);
            this.xrLblHead2.Name = "xrLblHead2";
            this.xrLblHead2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblHead2.SizeF = new SizeF(396.47F, 18F);
            this.xrLblHead2.StylePriority.UseFont = false;
            this.xrLblHead2.StylePriority.UseTextAlignment = false;
            this.xrLblHead2.Text = "District Nine, Lowland Area";
            this.xrLblHead2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLblHead1
            // 
            this.xrLblHead1.Font = new Font("Verdana", 9F);
            this.xrLblHead1.LocationFloat = new DevExpress.Utils.PointFloat(115.6875F, 16.87498F);
            this.xrLblHead1.Name = "xrLblHead1";
            this.xrLblHead1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblHead1.SizeF = new SizeF(396.47F, 18F);
            this.xrLblHead1.StylePriority.UseFont = false;
            this.xrLblHead1.StylePriority.UseTextAlignment = false;
            this.xrLblHead1.Text = "Ministry of Schooling";
            this.xrLblHead1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rptNOSA
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader});
            this.Margins = new Margins(100, 100, 50, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = PaperKind.A4;
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
