/*
 * These tests seed fixed personnel, item, position and school rows, open the dashboard and read
 * the Text of its labels and the series of its two charts through Gui.Field. The history log forms
 * are also opened from two ribbon buttons and their grid rows are read. Expected values are worked
 * out from the seed, with Y standing for the current year.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Xunit;

namespace LanmeVel.Tests
{
    public class DashboardTests
    {
        /// <summary>
        /// Read once when the type loads. Seed dates and the expected "RSP" label use it, so seeded
        /// rows dated this year land in the current-year figures.
        /// </summary>
        static readonly int Y = DateTime.Now.Year;

        // Active teaching: 2 Teacher I + 1 Teacher III (item 9's location is excluded); related 1;
        // non-teaching 1 (item 5's CASUAL holder is not active). Filled 6, unfilled 2 (0 and NULL).
        static void Seed()
        {
            Db.Reset("tblitem", "tblemployee", "tblposition", "tblsalarygradestep", "tblitemlocation", "tblschool");
            Db.Exec("INSERT INTO tblitemlocation (ID, Name) VALUES (1, 'Division Office'), (2, 'xXx_Old')",
                "INSERT INTO tblsalarygradestep (ID, SalaryGrade_ID, Step) VALUES (1, 11, 1), (2, 12, 1), (3, 22, 1), (4, 1, 1)",
                "INSERT INTO tblposition (ID, Name) VALUES (1, 'Teacher I'), (2, 'Teacher III'), (3, 'Education Program Supervisor'), (4, 'Administrative Aide I')",
                $@"INSERT INTO tblemployee (ID, Status, DateOriginalAppointment) VALUES (1, 'REG./PERM.', '2015-06-01'),
                  (2, 'PROVISIONAL', '{Y}-01-15'), (3, 'REG./PERM.', '2010-07-01'), (4, 'CASUAL', '2020-01-01'),
                  (5, 'REG./PERM.-DEPLOYED', '2019-05-01'), (6, 'REG./PERM.', '2018-02-01'), (7, 'REG./PERM.', '2012-01-01')",
                $@"INSERT INTO tblitem (ID, Name, Employee_ID, Position_ID, SalaryGradeStep_ID, ItemLocation_ID, AppointmentDate) VALUES
                  (1, 'I-1', 1, 1, 1, 1, '2015-06-01'), (2, 'I-2', 2, 1, 1, 1, '{Y}-01-15'), (3, 'I-3', 3, 2, 2, 1, '{Y}-03-10'),
                  (4, 'I-4', 5, 3, 3, 1, '2021-08-01'), (5, 'I-5', 4, 4, 4, 1, '2020-01-01'), (6, 'I-6', 6, 4, 4, 1, '2018-02-01'),
                  (7, 'I-7', 0, 1, 1, 1, NULL), (8, 'I-8', NULL, 4, 4, 1, NULL), (9, 'I-9', 7, 1, 1, 2, '2012-01-01')",
                @"INSERT INTO tblschool (Classification) VALUES ('ELEMENTARY SCHOOL'), ('ELEMENTARY SCHOOL'), ('ELEMENTARY SCHOOL'),
                  ('JUNIOR HIGH SCHOOL'), ('JUNIOR HIGH SCHOOL'), ('SENIOR HIGH SCHOOL'), ('INTEGRATED SCHOOL')");
        }

        /// <summary>
        /// Writes each point as "argument=first value", separated by spaces, e.g. "Teacher I=2".
        /// </summary>
        static string Points(Series s) => string.Join(" ", s.Points.Select(p => p.Argument + "=" + p.Values[0]));

        [Fact]
        public void DashboardShowsCountsAndCharts()
        {
            Seed();
            Gui.Run(() =>
            {
                Gui.SignIn().btnDashboard.PerformClick();
                frmDashboard d = Gui.Open<frmDashboard>();
                Func<string, string> label = n => Gui.Field<Control>(d, n).Text;
                // These values are consistent with each other. The active total 5 is 3 teaching +
                // 1 related + 1 non-teaching. Total plantilla 8 is 6 filled + 2 unfilled. Total
                // schools 6 is 3 + 2 + 1, so the integrated school row is not counted in it.
                Assert.Equal(new[] { "3", "1", "1", "5", "6", "2", "8", "3", "2", "1", "6", "1", "1", "2", Y + " RSP" },
                    new[] { "lblTeachingCnt", "lblTeachingRelatedCnt", "lblNonTeachingCnt", "lblActivePersonnelTotal", "lblPlantillaFilledCount",
                        "lblUnfilled", "lblTotalPlantilla", "lblElementary", "lblJuniorHigh", "lblSeniorHigh", "lblTotalSchools",
                        "lblNewlyHired", "lblPromoted", "lblRSP", "lblRSPYear" }.Select(label));
                Func<string, ChartControl> chart = n => Gui.Field<ChartControl>(d, n);
                // One series per teaching position, named like ": T-1". They are sorted before
                // comparing, so the order the chart adds them does not matter.
                Assert.Equal(new[] { ": T-1|Teacher I=2", ": T-III|Teacher III=1" },
                    chart("chartControl1").Series.Select(s => s.Name + "|" + Points(s)).OrderBy(s => s));
                Series[] lines = chart("chartControl2").Series.ToArray();
                Assert.Equal(new[] { "NewlyHired", "Promoted" }, lines.Select(s => s.Name));
                // Arguments are year plus quarter, e.g. 2015-06-01 gives "2015 -2qtr" and
                // 2021-08-01 gives "2021 -3qtr". In the seed, items whose AppointmentDate equals
                // the employee's DateOriginalAppointment (1, 2, 6, 9) count as NewlyHired, and
                // items 3 and 4 count as Promoted. Item 9 is charted here even though it is left
                // out of the counts. No 2020 point is expected, so item 5's CASUAL holder is not
                // charted.
                Assert.Equal($"2012 -1qtr=1 2015 -2qtr=1 2018 -1qtr=1 2021 -3qtr=0 {Y} -1qtr=1", Points(lines[0]));
                Assert.Equal($"2012 -1qtr=0 2015 -2qtr=0 2018 -1qtr=0 2021 -3qtr=1 {Y} -1qtr=1", Points(lines[1]));
            });
        }

        // Teaching and related groups and this year's RSP types have no rows: they count 0.
        [Fact]
        public void DashboardCountsEmptyGroupsAsZero()
        {
            // Seeds a single non-teaching item held by a REG./PERM. employee.
            Db.Reset("tblitem", "tblemployee", "tblposition", "tblsalarygradestep", "tblitemlocation", "tblschool");
            Db.Exec("INSERT INTO tblitemlocation (ID, Name) VALUES (1, 'Division Office')",
                "INSERT INTO tblsalarygradestep (ID, SalaryGrade_ID, Step) VALUES (1, 1, 1)",
                "INSERT INTO tblposition (ID, Name) VALUES (1, 'Administrative Aide I')",
                "INSERT INTO tblemployee (ID, Status, DateOriginalAppointment) VALUES (1, 'REG./PERM.', '2018-02-01')",
                "INSERT INTO tblitem (ID, Name, Employee_ID, Position_ID, SalaryGradeStep_ID, ItemLocation_ID, AppointmentDate) VALUES (1, 'I-1', 1, 1, 1, 1, '2018-02-01')");
            Gui.Run(() =>
            {
                Gui.SignIn().btnDashboard.PerformClick();
                frmDashboard d = Gui.Open<frmDashboard>();
                // Only the non-teaching count and the active total should be 1. The empty groups
                // show "0" rather than blank.
                Assert.Equal(new[] { "0", "0", "1", "1", "0", "0", "0" },
                    new[] { "lblTeachingCnt", "lblTeachingRelatedCnt", "lblNonTeachingCnt", "lblActivePersonnelTotal", "lblNewlyHired", "lblPromoted", "lblRSP" }
                        .Select(n => Gui.Field<Control>(d, n).Text));
            });
        }

        // Only rows above the queries' cut-offs (8895 employee, 3746 item history) are listed.
        [Fact]
        public void HistoryLogsListEmployeeAndItemRows()
        {
            Db.Reset("tblemployeehistory", "tblitemhistory", "tblitem");
            Db.Exec("INSERT INTO tblitem (ID, Name) VALUES (3, 'I-3')",
                "INSERT INTO tblemployeehistory (ID, Employee_ID, Type, History, EntryBy) VALUES (8895, 1, 'OLD', 'old', 1), (8896, 7, 'UPDATE', 'status', 1), (8897, 8, 'ADD', 'new', 1)",
                "INSERT INTO tblitemhistory (ID, Item_ID, Type, History, EntryBy) VALUES (3746, 3, 'OLD', 'old', 1), (3747, 3, 'UPDATE', 'step', 1)");
            Gui.Run(() =>
            {
                Form1 main = Gui.SignIn();
                // Each tuple gives a ribbon button, the expected caption of the second column and
                // the expected rows. Item history shows the item as "3 - [ I-3 ]", built from
                // tblitem's name. EntryBy 1 shows as admin.
                foreach (var (item, caption, rows) in new[] { ("barButtonItem8", "Employee ID", "8896 7 UPDATE admin|8897 8 ADD admin"), ("barButtonItem9", "Item ID", "3747 3 - [ I-3 ] UPDATE admin") })
                {
                    main.Ribbon.Items.Single(i => i.Name == item).PerformClick();
                    frmHistoryLogs f = Gui.Open<frmHistoryLogs>();
                    Assert.Equal(caption, f.gridColumn2.Caption);
                    Assert.Equal(rows, string.Join("|", Enumerable.Range(0, f.gridView1.RowCount).Select(r => string.Join(" ",
                        new[] { "ID", "Particular_ID", "Type", "Username" }.Select(c => f.gridView1.GetRowCellValue(r, c))))));
                    // The first log form is disposed before the second button opens another
                    // frmHistoryLogs.
                    f.Dispose();
                }
            });
        }
    }
}
