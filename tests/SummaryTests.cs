/*
 * Seeds the tables behind the summary, reconciliation and school-document windows, opens each
 * window from its ribbon item after signing in, and compares the rows its grid is bound to. Open,
 * Rows and Cells read a window's gridControl1 DataTable and flatten the chosen columns into one
 * string. That lets each test assert a whole result, row order included, in a single comparison.
 * Employees, FilledItems and Schools reset and refill the tables a test needs before Gui.Run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace LanmeVel.Tests
{
    public class SummaryTests
    {
        /// <summary>Clicks the ribbon item (some are private fields of Form1) and reads the rows of the window it opens.</summary>
        static DataTable Open<T>(Form1 main, string item) where T : Form
        {
            Gui.Field<BarItem>(main, item).PerformClick();
            return Rows(Gui.Open<T>());
        }

        /// <summary>
        /// Assumes the window's grid is named gridControl1 and bound to a DataTable; any other data
        /// source makes the cast throw.
        /// </summary>
        static DataTable Rows(Form f) =>
            (DataTable)Gui.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource;

        /// <summary>The rows as "a,b|c,d" over the given columns.</summary>
        static string Cells(DataTable t, params string[] columns) =>
            string.Join("|", t.Rows.Cast<DataRow>().Select(r => string.Join(",", columns.Select(c => Convert.ToString(r[c])))));

        /// <summary>
        /// Each argument is the raw text of one VALUES tuple in the listed column order, so SQL
        /// expressions such as CURDATE() - INTERVAL 5 YEAR can take the place of a date.
        /// </summary>
        static void Employees(params string[] rows)
        {
            Db.Reset("tblemployee");
            foreach (string r in rows)
                Db.Exec("INSERT INTO tblemployee (ID, EmployeeId, Lastname, Firstname, Middlename, Status, DateOriginalAppointment) VALUES (" + r + ")");
        }

        [Fact]
        public void PlainSummariesListTheirTableWithTheEmployee()
        {
            Employees("1, 'A-1', 'Cruz', 'Ana', 'B', 'REG./PERM.', '2010-01-01'");
            // tables[i] and columns[i] pair up, and row i stores 'x' followed by i, so each
            // window's value shows that it read its own table.
            string[] tables = { "tbltraining", "tbleducation", "tblgradelevelsubject", "tblprc", "tblrating", "tblaward", "tblskill", "tblleaveapplication" };
            string[] columns = { "Title", "School", "Subject", "LicenseNo", "Period", "Award", "Skill", "LeaveType" };
            Db.Reset(tables);
            for (int i = 0; i < tables.Length; i++)
                Db.Exec("INSERT INTO " + tables[i] + " (Employee_ID, " + columns[i] + ") VALUES (1, 'x" + i + "')");
            Gui.Run(() =>
            {
                Form1 m = Gui.SignIn();
                DataTable[] seen =
                {
                    Open<frmTraining>(m, "btnTraining"), Open<frmDevelopmentEducationSummary>(m, "btnDevEducation"),
                    Open<frmDevelopmentGradeLevelandSubjectSummary>(m, "btnDevLevelandSubject"), Open<frmDevelopmentPRCSummary>(m, "btnDevPRC"),
                    Open<frmDevelopmentRatingSummary>(m, "btnRatings"), Open<frmDevelopmentAwardSummary>(m, "btnawards"),
                    Open<frmDevelopmentSkillsSummary>(m, "barButtonItem1"), Open<frmEmployeeLeaveApplicationSummary>(m, "btnEmployeeLeaveApplication"),
                };
                // Fullname is built as last name, a comma, then first and middle name, here 'Cruz,
                // Ana B'.
                for (int i = 0; i < tables.Length; i++)
                    Assert.Equal("A-1,Cruz, Ana B,x" + i, Cells(seen[i], "AgencyID", "Fullname", columns[i]));
            });
        }

        [Fact]
        public void ServiceRecordsSummaryCountsWholeYearsOfService()
        {
            // A-1 started exactly 5 years ago and counts 5; A-2 started one day short of 5 years
            // and counts 4.
            Employees("1, 'A-1', 'Abad', 'Ana', 'B', 'REG./PERM.', CURDATE() - INTERVAL 5 YEAR",
                "2, 'A-2', 'Bello', 'Ben', 'C', 'PROVISIONAL', CURDATE() - INTERVAL 5 YEAR + INTERVAL 1 DAY");
            Db.Reset("tblitem", "tblposition", "tblsalarygrade", "tblsalarygradestep");
            Db.Exec("INSERT INTO tblsalarygrade (ID, Name) VALUES (1, 'SG-11')",
                "INSERT INTO tblsalarygradestep (ID, SalaryGrade_ID, Step, Salary) VALUES (1, 1, 2, 100)",
                "INSERT INTO tblposition (ID, Name, SalaryGrade_ID) VALUES (1, 'Teacher I', 1)",
                "INSERT INTO tblitem (Name, Employee_ID, Position_ID, SalaryGradeStep_ID, AppointmentDate) VALUES ('IT-1', 1, 1, 1, '2020-06-01')");
            Gui.Run(() =>
            {
                // A-2 holds no item, so Convert.ToString renders its DBNull position, item, grade
                // and step cells as empty text, giving ',,,,'.
                DataTable t = Open<frmEmployeeServiceRecordsSummary>(Gui.SignIn(), "btnServiceRecordsSummary");
                Assert.Equal("A-1,REG./PERM.,Teacher I,IT-1,SG-11,2,5|A-2,PROVISIONAL,,,,,4",
                    Cells(t, "AgencyID", "Status", "Position", "ItemNo", "SG", "Step", "YearsOfService"));
            });
        }

        [Fact]
        public void ServiceRecordsDetailsListOnlyThePickedEmployeesHistoryOldestFirst()
        {
            Employees("1, 'A-1', 'Abad', 'Ana', 'B', 'REG./PERM.', '2010-01-01'", "2, 'A-2', 'Bello', 'Ben', 'C', 'REG./PERM.', '2010-01-01'");
            Db.Reset("tblemployeehistory");
            Db.Exec("INSERT INTO tblemployeehistory (Employee_ID, Type, History, EntryDate) VALUES " +
                "(1, 'UPDATE', 'second', '2021-01-01'), (2, 'OTHER', 'not hers', '2019-01-01'), (1, 'ADD', 'first', '2020-01-01')");
            Gui.Run(() =>
            {
                DataTable before = Open<frmEmployeeServiceRecordsDetails>(Gui.SignIn(), "btnServiceRecordsDetails");
                // Before an employee is picked, the grid holds no rows.
                Assert.Equal(0, before.Rows.Count);
                frmEmployeeServiceRecordsDetails f = Gui.Open<frmEmployeeServiceRecordsDetails>();
                var lookUp = Gui.Field<DevExpress.XtraEditors.LookUpEdit>(f, "lookUpEmployee");
                Assert.Equal(2, lookUp.Items.Count);
                // Index 0 must pick employee 1, whose two rows come out by EntryDate, 2020 before
                // 2021, though they were inserted the other way round; employee 2's row is left
                // out.
                lookUp.SelectedIndex = 0;
                Assert.Equal("ADD,first|UPDATE,second", Cells(Rows(f), "Type", "History"));
            });
        }

        static void FilledItems()
        {
            // Three filled items and one with Employee_ID 0; the system salary comes from each
            // item's own step, so IT-3 shows 150 even though its position is grade 1.
            Employees("1, 'A-1', 'Abad', 'Ana', 'B', 'REG./PERM.', '2010-01-01'", "2, 'A-2', 'Bello', 'Ben', 'C', 'REG./PERM.', '2010-01-01'",
                "3, 'A-3', 'Cruz', 'Cy', 'D', 'REG./PERM.', '2010-01-01'");
            Db.Reset("tblitem", "tblposition", "tblsalarygradestep", "tblregionpayroll");
            // The position is SG 1 (step 1 = 100); IT-3's step is step 1 of SG 3 (150).
            Db.Exec("INSERT INTO tblsalarygradestep (ID, SalaryGrade_ID, Step, Salary) VALUES (1, 1, 1, 100), (3, 3, 1, 150)",
                "INSERT INTO tblposition (ID, Name, SalaryGrade_ID) VALUES (1, 'Teacher', 1)",
                "INSERT INTO tblitem (Name, Employee_ID, Position_ID, SalaryGradeStep_ID) VALUES " +
                "('IT-1', 1, 1, 1), ('IT-2', 2, 1, 1), ('IT-3', 3, 1, 3), ('EMPTY', 0, 1, 1)",
                // Newest by month, not by ID: A-2's later-entered row is the older month.
                "INSERT INTO tblregionpayroll (EmployeeId, Salary, PayrollMonth) VALUES " +
                "('A-1', 100, '2024-05-01'), ('A-2', 90, '2024-05-01'), ('A-1', 80, '2024-04-01'), ('A-2', 100, '2024-04-01'), ('A-3', 150, '2024-05-01')");
        }

        [Fact]
        public void SystemVsPayrollComparesWithTheNewestPayrollRow()
        {
            FilledItems();
            Gui.Run(() =>
            {
                // A-2's newest month, 2024-05, pays 90 against the system's 100, giving a
                // difference of 10.00; A-1's newest month matches at 100.
                DataTable t = Open<frmSystemVsPayroll>(Gui.SignIn(), "btnSystemVsPayroll");
                Assert.Equal("A-1,IT-1,100.00,100.00,0.00|A-2,IT-2,100.00,90.00,10.00|A-3,IT-3,150.00,150.00,0.00",
                    Cells(t, "AgencyID", "ItemNo", "SystemSalary", "PayrollSalary", "Difference"));
            });
        }

        [Fact]
        public void ReconAgreesOnlyWhenSystemRegionAndCalculatedMatch()
        {
            FilledItems();
            Gui.Run(() =>
            {
                // CalculatedSalary follows the position's grade, whose step 1 is 100, so A-3 fails
                // on it while A-2 fails on the region's 90; only A-1 has all three equal.
                DataTable t = Open<frmPlantillaVsRegionRecon>(Gui.SignIn(), "btnSystemVsRegionRecon");
                Assert.Equal("A-1,100.00,100.00,100.00,YES|A-2,100.00,90.00,100.00,NO|A-3,150.00,150.00,100.00,NO",
                    Cells(t, "AgencyID", "SystemSalary", "RegionSalary", "CalculatedSalary", "Agree"));
            });
        }

        [Fact]
        public void PromotionReportTypesThisYearsAppointmentsAsTheDashboardDoes()
        {
            // jan1 is an SQL expression for 1 January of the current year, used for the
            // appointment dates below.
            string jan1 = "MAKEDATE(YEAR(CURDATE()), 1)";
            Employees("1, 'P', 'A', 'A', 'A', 'REG./PERM.', '2010-01-01'", "2, 'N', 'B', 'B', 'B', 'PROVISIONAL', " + jan1,
                "3, 'CASUAL', 'C', 'C', 'C', 'CASUAL', '2010-01-01'", "4, 'LASTYEAR', 'D', 'D', 'D', 'REG./PERM.', '2010-01-01'",
                "5, 'EARLIER', 'E', 'E', 'E', 'REG./PERM.', " + jan1 + " + INTERVAL 1 DAY");
            Db.Reset("tblitem", "tblposition");
            Db.Exec("INSERT INTO tblposition (ID, Name) VALUES (1, 'Teacher')",
                "INSERT INTO tblitem (Name, Employee_ID, Position_ID, AppointmentDate) VALUES ('I1', 1, 1, " + jan1 + "), ('I2', 2, 1, " + jan1 +
                "), ('I3', 3, 1, " + jan1 + "), ('I4', 4, 1, " + jan1 + " - INTERVAL 1 DAY), ('I5', 5, 1, " + jan1 + ")");
            Gui.Run(() =>
            {
                DataTable t = Open<frmReportPromotion>(Gui.SignIn(), "btnReportPromotion");
                // N, whose original appointment and item both fall on jan1, counts as NEWLY HIRED,
                // and P, first appointed in 2010, counts as PROMOTION; CASUAL, last year's I4 and
                // EARLIER, whose item predates its original appointment, are left out.
                Assert.Equal("NEWLY HIRED,N,Teacher,I2|PROMOTION,P,Teacher,I1", Cells(t, "Type", "AgencyID", "Position", "ItemNo"));
            });
        }

        static void Schools()
        {
            // Each school has one document of a different type, so each lacks exactly the other
            // type.
            Db.Reset("tblschool", "tblschooldocuments_setup_static", "tblschooldocuments");
            Db.Exec("INSERT INTO tblschool (ID, Name) VALUES (1, 'North ES'), (2, 'South ES')",
                "INSERT INTO tblschooldocuments_setup_static (ID, Name) VALUES (1, 'BEIS'), (2, 'Form 7')",
                "INSERT INTO tblschooldocuments (School_ID, DocType_ID, Description, EntryDate) VALUES (1, 1, 'beis 2024', '2024-02-01'), (2, 2, 'f7', '2024-03-01')");
        }

        [Fact]
        public void SchoolSubmissionListsTheDocumentsWithSchoolAndType()
        {
            Schools();
            Gui.Run(() =>
            {
                DataTable t = Open<frmSchoolSubmission>(Gui.SignIn(), "btnSchoolsSubmission");
                // Each document row is joined to its school's name and to its type's Name from the
                // setup table.
                Assert.Equal("North ES,BEIS,beis 2024|South ES,Form 7,f7", Cells(t, "School", "DocumentType", "Description"));
            });
        }

        [Fact]
        public void ForSubmissionListsSchoolAndTypePairsWithNothingSubmitted()
        {
            Schools();
            Gui.Run(() =>
            {
                DataTable t = Open<frmSchoolForSubmission>(Gui.SignIn(), "btnForSubmissionReport");
                // Lists every school-type pair without a document: North ES lacks Form 7 and South
                // ES lacks BEIS.
                Assert.Equal("North ES,Form 7|South ES,BEIS", Cells(t, "School", "DocumentType"));
            });
        }
    }
}
