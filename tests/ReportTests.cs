/*
 * Seeds a small set of salary-grade, employee and item rows, then drives the report menu items and
 * windows through the shared Gui helpers and checks what the generated reports and grids hold.
 * Print and Field carry every date-range test. Print opens the date window from a ribbon item,
 * sets the period and clicks print. Field reads the printed cells bound to one data field. Each
 * test calls Seed before Gui.Run, so every test starts from the same rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Xunit;

namespace LanmeVel.Tests
{
    public class ReportTests
    {
        // SG 11 steps 1-3. ALPHA (REG./PERM.): item 2014-05-10 at step 2, original 2005-04-01;
        // BRAVO (CASUAL): item 2014-06-01, original 2000-01-01; CHARLIE (REG./PERM.-BORROWED):
        // item 2011-07-01 at the last step, original 2010-09-01; DELTA (REG./PERM.): item
        // 2020-03-01, original 2003-01-01; one unfilled item.
        static void Seed()
        {
            // The inserts below refer to related rows by IDs 1 to 5, which holds only if the reset
            // tables number their new rows from 1.
            Db.Reset("tblemployee", "tblitem", "tblschool", "tblposition", "tblsalarygrade", "tblsalarygradestep", "tblitemlocation");
            // Step rows get IDs 1 to 3 for steps 1 to 3, so IT-1's SalaryGradeStep_ID 2 is step 2
            // at 20500.50 and IT-3's 3 is step 3; IT-5's Employee_ID 0 matches no employee.
            Db.Exec("INSERT INTO tblsalarygrade (Name) VALUES ('11')",
                "INSERT INTO tblsalarygradestep (SalaryGrade_ID, Step, Salary) VALUES (1, 1, 20000), (1, 2, 20500.50), (1, 3, 21000)",
                "INSERT INTO tblposition (Name, SalaryGrade_ID) VALUES ('TEACHER I', 1)",
                "INSERT INTO tblschool (Name, Address) VALUES ('North School', 'North Town')",
                "INSERT INTO tblemployee (EmployeeId, Lastname, Firstname, Middlename, School_ID, Status, DateOriginalAppointment) VALUES " +
                "('A1', 'ALPHA', 'Ann', 'Abad', 1, 'REG./PERM.', '2005-04-01'), ('B2', 'BRAVO', 'Ben', 'B', 1, 'CASUAL', '2000-01-01'), " +
                "('C3', 'CHARLIE', 'Cy', 'C', 1, 'REG./PERM.-BORROWED', '2010-09-01'), ('D4', 'DELTA', 'Di', 'D', 1, 'REG./PERM.', '2003-01-01')",
                "INSERT INTO tblitem (Name, Employee_ID, Position_ID, SalaryGradeStep_ID, AppointmentDate) VALUES " +
                "('IT-1', 1, 1, 2, '2014-05-10'), ('IT-2', 2, 1, 1, '2014-06-01'), ('IT-3', 3, 1, 3, '2011-07-01'), " +
                "('IT-4', 4, 1, 1, '2020-03-01'), ('IT-5', 0, 1, 1, '2014-05-10')");
        }

        // Prints from frmPrintedReportsDate as Form1's menu item opens it; returns the report the viewer showed.
        static XtraReport Print(string menuItem, string from, string to, out List<string> messages)
        {
            Form1 main = Gui.SignIn();
            Gui.Field<BarButtonItem>(main, menuItem).PerformClick();
            frmPrintedReportsDate f = Gui.Open<frmPrintedReportsDate>();
            // As the calendar picks a day: it keeps the time of day the picker holds.
            f.dtpPeriodFrom.Value = DateTime.Parse(from).Add(f.dtpPeriodFrom.Value.TimeOfDay);
            f.dtpPeriodTo.Value = DateTime.Parse(to).Add(f.dtpPeriodTo.Value.TimeOfDay);
            // Stays null when the click opens no viewer, which the reversed-period test checks.
            XtraReport rpt = null;
            // The first lambda clicks print; the second casts the window it is given to
            // frmReportViewer and keeps that viewer's document source as the report.
            messages = Gui.Dialogs(() => Gui.Field<SimpleButton>(f, "btnPrint").PerformClick(),
                v => rpt = (XtraReport)((frmReportViewer)v).documentViewer1.DocumentSource);
            return rpt;
        }

        // The texts printed by the detail cells bound to a field, on every page.
        static string[] Field(XtraReport rpt, string field)
        {
            // Cells match by binding expression, so the name must be the field exactly as the
            // report binds it; texts come out in page order as printed, with dates already
            // formatted.
            return rpt.Pages.SelectMany(p => p.Items)
                .Where(i => i.Control != null && i.Control.ExpressionBindings.Any(b => b.Expression == "[" + field + "]"))
                .Select(i => i.Text).ToArray();
        }

        [Fact]
        public void StepIncrementListsRegularStepsFallingDueInThePeriod()
        {
            Seed();
            Gui.Run(() =>
            {
                // ALPHA, at step 2 since 2014-05-10, is due 3 years per current step later, on
                // 2020-05-10; CHARLIE, at step 3 since 2011-07-01, is due 9 years later, on
                // 2020-07-01; DELTA's 2023-03-01 falls outside the period and BRAVO is CASUAL.
                XtraReport rpt = Print("barButtonItem6", "2020-01-01", "2020-12-31", out List<string> messages);
                Assert.Empty(messages);
                Assert.Equal(new[] { "ALPHA", "CHARLIE" }, Field(rpt, "Lastname"));
                Assert.Equal(new[] { "3", "4" }, Field(rpt, "NextStep"));
                Assert.Equal(new[] { "05/10/2020", "07/01/2020" }, Field(rpt, "StepDate"));
                // Also checks the report title text on the first page.
                Assert.Contains("STEP INCREMENT", rpt.Pages[0].Texts);
            });
        }

        [Fact]
        public void LoyaltyListsRegularMilestonesInThePeriod()
        {
            Seed();
            Gui.Run(() =>
            {
                // Milestones count from the original appointment: ALPHA's 2005-04-01 gives 15
                // years on 2020-04-01 and CHARLIE's 2010-09-01 gives 10 on 2020-09-01, while
                // DELTA's 17 years is not listed and BRAVO is CASUAL.
                XtraReport rpt = Print("barButtonItem7", "2020-01-01", "2020-12-31", out List<string> messages);
                Assert.Equal(new[] { "ALPHA", "CHARLIE" }, Field(rpt, "Lastname"));
                Assert.Equal(new[] { "15", "10" }, Field(rpt, "years"));
                Assert.Equal(new[] { "04/01/2020", "09/01/2020" }, Field(rpt, "StepDate"));
            });
        }

        [Fact]
        public void OneDayPeriodReportsItsDueRowAndFromLaterThanToIsRefused()
        {
            Seed();
            Gui.Run(() =>
            {
                // A period whose From and To are the same day still includes ALPHA's due date on
                // that day.
                XtraReport rpt = Print("barButtonItem6", "2020-05-10", "2020-05-10", out List<string> messages);
                Assert.Empty(messages);
                Assert.Equal(new[] { "ALPHA" }, Field(rpt, "Lastname"));
            });
            Gui.Run(() =>
            {
                // With From after To, only the warning shows and no viewer opens.
                XtraReport rpt = Print("barButtonItem6", "2021-01-01", "2020-01-01", out List<string> messages);
                Assert.Equal(new[] { "Please change the DATE FROM and DATE TO !" }, messages);
                Assert.Null(rpt);
            });
        }

        [Fact]
        public void NosaPrintsOldNewAndDifference()
        {
            Seed();
            Gui.Run(() =>
            {
                Gui.SignIn().btnNOSA.PerformClick();
                frmEmployeeNOSA f = Gui.Open<frmEmployeeNOSA>();
                // Item 1 is ALPHA's IT-1 at step 2, so moving to step 3 gives 21,000.00 -
                // 20,500.50 = 499.50, the printed difference.
                f.cboItem.EditValue = 1;
                f.cboStep.EditValue = 3;
                f.dtpEffectivityDate.DateTime = new DateTime(2020, 5, 10);
                f.txtSignatory.Text = "JOHN DOE";
                rptNOSA rpt = null;
                Gui.Dialogs(() => f.btnPrint.PerformClick(), v => rpt = (rptNOSA)((frmReportViewer)v).documentViewer1.DocumentSource);
                // The employee name prints as first name, middle initial and last name, all in
                // capitals.
                Assert.Equal(new[] { "ANN A. ALPHA", "North School", "North Town", "11", "2", "Php 20,500.50", "11", "3", "Php 21,000.00", "Php 499.50" },
                    new[] { rpt.lblEmployee, rpt.lblDeployment, rpt.lblAddress, rpt.lblOldSG, rpt.lblOldStep, rpt.lblOldSalary,
                        rpt.lblNewSG, rpt.lblNewStep, rpt.lblNewSalary, rpt.lblSalaryDifference }.Select(l => l.Text));
                Assert.Contains("May 10, 2020 (1-2)", rpt.Pages[0].Texts);
                Assert.Contains("JOHN DOE", rpt.Pages[0].Texts);
            });
        }

        [Fact]
        public void NosiShowsNextStepDueThreeYearsPerCurrentStep()
        {
            Seed();
            Gui.Run(() =>
            {
                Gui.SignIn().btnNOSI.PerformClick();
                frmEmployeeNOSI f = Gui.Open<frmEmployeeNOSI>();
                // Only IT-1 and IT-4 appear: IT-2 is CASUAL, IT-3 is already at grade 11's last
                // seeded step and IT-5 has no employee; IT-4, at step 1 since 2020-03-01, falls
                // due on 2023-03-01.
                DataTable dt = (DataTable)Gui.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource;
                Assert.Equal(new[] { "IT-1 2 3 21000.00 2020-05-10", "IT-4 1 2 20500.50 2023-03-01" },
                    dt.Rows.Cast<DataRow>().Select(r => string.Format("{0} {1} {2} {3:0.00} {4:yyyy-MM-dd}",
                        r["ITEM_NO"], r["CurrentStep"], r["NextStep"], r["NextSalary"], r["DueDate"])));
            });
        }
    }
}
