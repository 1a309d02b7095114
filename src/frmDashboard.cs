/*
 * Builds a staff dashboard window: on Load it runs a set of SQL aggregate queries, each through a
 * new Database object, and writes the counts into labels and two DevExpress charts. The query
 * methods only build SQL and return DataTables. frmDashboard_Load is the one caller: it sums or
 * switches over their rows and formats the numbers with thousands separators. The figures are
 * active personnel in three position groups, filled and unfilled items, schools by level, and
 * current-year appointments split into newly hired and promoted, plus per-quarter trend lines.
 * InitializeComponent must run first, since it creates every control and wires the Load handler;
 * Load then replaces the sample counts it puts in the lbl labels.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanmeVel
{
    /// <summary>
    /// Dashboard form. It holds no data of its own between calls; every figure shown comes from one
    /// pass of frmDashboard_Load over fresh query results.
    /// </summary>
    public class frmDashboard : XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblActivePersonnelTotal;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblNonTeachingCnt;
        private DevExpress.XtraEditors.LabelControl lblTeachingCnt;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblUnfilled;
        private DevExpress.XtraEditors.LabelControl lblPlantillaFilledCount;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox2;
        private DevExpress.XtraEditors.LabelControl lblTotalPlantilla;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblJuniorHigh;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblSeniorHigh;
        private DevExpress.XtraEditors.LabelControl lblElementary;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox3;
        private DevExpress.XtraEditors.LabelControl lblTotalSchools;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblPromoted;
        private DevExpress.XtraEditors.LabelControl lblNewlyHired;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox4;
        private DevExpress.XtraEditors.LabelControl lblRSP;
        private DevExpress.XtraEditors.LabelControl lblRSPYear;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        /// <summary>
        /// Created with the components container in InitializeComponent, so Dispose releases it
        /// along with that container.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraEditors.LabelControl lblTeachingRelatedCnt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Designer container for non-visual components; Dispose disposes it only when it is
        /// non-null and disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmDashboard()
        {
            // Creates and lays out all controls and subscribes frmDashboard_Load to Load, so the
            // counts are filled only after this has run.
            InitializeComponent();
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Returns one row per (position, salary grade) pair with NoOfPersonnel, restricted to
        /// twelve teaching positions, plus a short code column Pos from the CASE. Load uses Pos to
        /// split chart series and Position as the bar argument.
        /// </summary>
        private DataTable ActiveTeachingPersonnel()
        {
            Database db = new Database();
            // Filters shared by the three personnel queries: the item must have Employee_ID > 0,
            // the employee status must be one of the four listed, and the location name must not
            // match the LIKE pattern, where _ is a one-character wildcard. Because these WHERE
            // tests read columns of LEFT JOINed tables, an item with no matching employee or
            // location gives NULL there and is dropped, so the joins act like inner joins. A
            // position outside the CASE list would give a NULL Pos, but the IN filter above keeps
            // only listed names.
            string sqlString = @" 
                            WITH tbl AS
                            (
                            SELECT
                               SGS.SalaryGrade_ID
                              ,P.Name AS Position
                              ,COUNT(*) AS NoOfPersonnel
                            FROM tblitem I
                            LEFT JOIN tblemployee E ON E.ID = I.Employee_ID
                            LEFT JOIN tblposition P ON P.ID = I.Position_ID
                            LEFT JOIN tblsalarygradestep SGS ON SGS.ID = I.SalaryGradeStep_ID
                            LEFT JOIN tblitemlocation L ON L.ID = I.ItemLocation_ID
                            WHERE L.Name NOT LIKE '%xXx_%' AND I.Employee_ID > 0 
                                 AND E.Status IN('REG./PERM.', 'REG./PERM.-BORROWED', 'REG./PERM.-DEPLOYED','PROVISIONAL')
                                 AND P.Name IN ( 'Teacher I'
                                                ,'Teacher II'
                                                ,'Teacher III'
                                                ,'Master Teacher I'
                                                ,'Master Teacher II'
                                                ,'Special Education Teacher II'
                                                ,'Special Education Teacher I'
                                                ,'Special Science Teacher I'
                                                ,'Head Teacher IV'
                                                ,'Head Teacher III'
                                                ,'Head Teacher II'
                                                ,'Head Teacher I'
                                               )
                            GROUP BY P.Name,SGS.SalaryGrade_ID
                            ORDER BY SGS.SalaryGrade_ID DESC
                            )
                            SELECT
                            *,
                            CASE t.Position
                             WHEN 'Teacher I' THEN 'T-1'
                             WHEN 'Teacher II' THEN 'T-II'
                             WHEN 'Teacher III' THEN 'T-III'
                             WHEN 'Master Teacher I' THEN 'MT-I'
                             WHEN 'Master Teacher II' THEN 'MT-II'
                             WHEN 'Special Education Teacher II' THEN 'SPET-II'
                             WHEN 'Special Education Teacher I' THEN 'SPET-I'
                             WHEN 'Special Science Teacher I' THEN 'SST-I'
                             WHEN 'Head Teacher IV' THEN 'HT-IV'
                             WHEN 'Head Teacher III' THEN 'HT-III'
                             WHEN 'Head Teacher II' THEN 'HT-II'
                             WHEN 'Head Teacher I' THEN 'HT-I'
                             END as Pos
                            FROM tbl t
                        ";
            return db.query(sqlString);
        }

        /// <summary>
        /// Same filters and grouping as ActiveTeachingPersonnel, restricted to four other position
        /// names, and without the Pos column. Load only sums its NoOfPersonnel.
        /// </summary>
        private DataTable ActiveTeachingRelatedPersonnel()
        {
            Database db = new Database();
            string sqlString = @" 
                            WITH tbl AS
                            (
                            SELECT
                               SGS.SalaryGrade_ID
                              ,P.Name AS Position
                              ,COUNT(*) AS NoOfPersonnel
                            FROM tblitem I
                            LEFT JOIN tblemployee E ON E.ID = I.Employee_ID
                            LEFT JOIN tblposition P ON P.ID = I.Position_ID
                            LEFT JOIN tblsalarygradestep SGS ON SGS.ID = I.SalaryGradeStep_ID
                            LEFT JOIN tblitemlocation L ON L.ID = I.ItemLocation_ID
                            WHERE L.Name NOT LIKE '%xXx_%' AND I.Employee_ID > 0 
                                 AND E.Status IN('REG./PERM.', 'REG./PERM.-BORROWED', 'REG./PERM.-DEPLOYED','PROVISIONAL')
                                 AND P.Name IN (  'Education Program Specialist II'
                                                 ,'Education Program Supervisor'
                                                 ,'Senior Education Program Specialist'
                                                 ,'Chief Education Supervisor'
                                               )
                            GROUP BY P.Name,SGS.SalaryGrade_ID
                            ORDER BY SGS.SalaryGrade_ID DESC
                            )
                            SELECT
                            *            
                            FROM tbl t
                        ";
            return db.query(sqlString);
        }

        /// <summary>
        /// Same filters, but takes every position not in the sixteen names used by the two queries
        /// above. The three lists are disjoint, so Load can add the three totals without counting
        /// an item twice. An item with a NULL position name fails NOT IN (the test yields NULL) and
        /// falls in none of the three groups.
        /// </summary>
        private DataTable ActiveNonTeachingPersonnel()
        {
            Database db = new Database();
            // Returns rows grouped by position and salary grade. An empty result is possible,
            // which is why Load checks Rows.Count before summing.
            string sqlString = @"  SELECT
                               SGS.SalaryGrade_ID
                              ,P.Name AS Position
                              ,COUNT(*) AS NoOfPersonnel
                            FROM tblitem I
                            LEFT JOIN tblemployee E ON E.ID = I.Employee_ID
                            LEFT JOIN tblposition P ON P.ID = I.Position_ID
                            LEFT JOIN tblsalarygradestep SGS ON SGS.ID = I.SalaryGradeStep_ID
                            LEFT JOIN tblitemlocation L ON L.ID = I.ItemLocation_ID
                            WHERE L.Name NOT LIKE '%xXx_%' AND I.Employee_ID > 0 
                                 AND E.Status IN('REG./PERM.', 'REG./PERM.-BORROWED', 'REG./PERM.-DEPLOYED','PROVISIONAL')
                                 AND P.Name NOT IN ( 'Teacher I'
                                                ,'Teacher II'
                                                ,'Teacher III'
                                                ,'Master Teacher I'
                                                ,'Master Teacher II'
                                                ,'Special Education Teacher II'
                                                ,'Special Education Teacher I'
                                                ,'Special Science Teacher I'
                                                ,'Head Teacher IV'
                                                ,'Head Teacher III'
                                                ,'Head Teacher II'
                                                ,'Head Teacher I'
                                                ,'Education Program Specialist II'
                                                ,'Education Program Supervisor'
                                                ,'Senior Education Program Specialist'
                                                ,'Chief Education Supervisor'
                                               )
                            GROUP BY P.Name,SGS.SalaryGrade_ID
                            ORDER BY SGS.SalaryGrade_ID DESC        
                        ";
            return db.query(sqlString);
        }

        /// <summary>
        /// Counts items with Employee_ID &gt; 0 whose location passes the same LIKE filter.
        /// COUNT(*) without GROUP BY always yields exactly one row, even when it is 0, so Load can
        /// call Compute on the result without a row-count check.
        /// </summary>
        private DataTable FilledPlantilla()
        {
            Database db = new Database();
            string sqlString = @" SELECT
                            COUNT(*) AS NoOfPersonnel
                            FROM tblitem I
                            LEFT JOIN tblposition P ON P.ID = I.Position_ID
                            LEFT JOIN tblitemlocation L ON L.ID = I.ItemLocation_ID
                            WHERE L.Name NOT LIKE '%xXx_%' AND(I.Employee_ID > 0 )
                         ";
            return db.query(sqlString);
        }

        /// <summary>
        /// Counterpart of FilledPlantilla for items with Employee_ID equal to 0 or NULL. An item
        /// with a negative Employee_ID is counted by neither query, so the plantilla total shown is
        /// filled plus unfilled, not every item.
        /// </summary>
        private DataTable UnfilledPlantilla()
        {
            Database db = new Database();
            string sqlString = @" SELECT
                            COUNT(*) AS NoOfPersonnel
                            FROM tblitem I
                            LEFT JOIN tblposition P ON P.ID = I.Position_ID
                            LEFT JOIN tblitemlocation L ON L.ID = I.ItemLocation_ID
                            WHERE L.Name NOT LIKE '%xXx_%' AND(I.Employee_ID = 0 OR I.Employee_ID IS NULL )
                         ";
            return db.query(sqlString);
        }

        /// <summary>
        /// Returns at most one row per listed classification, with the count of schools in it. A
        /// classification with no schools gives no row at all rather than a 0 row.
        /// </summary>
        private DataTable Schools()
        {
            Database db = new Database();
            string sqlString = @" SELECT
                                 S.Classification
                                , COUNT(*) AS Schools
                            FROM tblschool S
                            WHERE S.Classification IN ('ELEMENTARY SCHOOL','JUNIOR HIGH SCHOOL','SENIOR HIGH SCHOOL')
                            GROUP BY S.Classification ";
            return db.query(sqlString);
        }

        /// <summary>
        /// Classifies this year's appointments by comparing the item's AppointmentDate with the
        /// employee's DateOriginalAppointment. A later date is a promotion and an equal date a new
        /// hire. An earlier date, or a NULL on either side, falls through the CASE with no ELSE and
        /// groups under a NULL Type.
        /// </summary>
        private DataTable RSP()
        {
            Database db = new Database();
            // The {0} placeholder is filled by string.Format below with the current year as
            // digits, e.g. year(I.AppointmentDate) = 2024, so the SQL text depends only on the
            // clock.
            string sqlString = @" WITH tbl
                            AS
                            (
                              SELECT
                                   (CASE
                                     WHEN I.AppointmentDate > E.DateOriginalAppointment THEN 'PROMOTION'
                                     WHEN I.AppointmentDate = E.DateOriginalAppointment THEN 'NEWLY HIRED'
                                    END) AS 'Type'
                                FROM tblitem I
                                  LEFT JOIN tblemployee E
                                    ON I.Employee_ID = E.ID
                                  WHERE E.Status IN('REG./PERM.', 'REG./PERM.-BORROWED', 'REG./PERM.-DEPLOYED','PROVISIONAL') AND year(I.AppointmentDate) = {0}
                            )
                            SELECT
                             t.Type
                             ,COUNT(*) AS Cnt
                            FROM tbl t
                            GROUP BY t.Type
                          ";

            // DateTime.Now.Year is read here and again in Load for lblRSPYear; the two reads are
            // separate.
            return db.query(string.Format(sqlString,DateTime.Now.Year.ToString()));
        }

        /// <summary>
        /// Per (year, quarter) count of appointments whose date equals the employee's original
        /// appointment date. COUNT over the CASE counts only non-NULL values, so a quarter whose
        /// appointments are all promotions still appears with 0.
        /// </summary>
        private DataTable NewlyHired()
        {
            Database db = new Database();
            // The inner ORDER BY year and quarter descending with LIMIT 10 keeps the ten most
            // recent quarters that have any qualifying item. The outer query then sorts them
            // ascending by the text label. With a four-digit year and a one-digit quarter, text
            // order matches time order, e.g. '2023 -4qtr' sorts before '2024 -1qtr'.
            string sqlString = @" WITH tbl AS
                            (
                            SELECT
                                YEAR(I.AppointmentDate) AS Year,
                                QUARTER(I.AppointmentDate) AS Quarter,
                                COUNT(CASE WHEN I.AppointmentDate = E.DateOriginalAppointment THEN 1 ELSE NULL END) AS AppointmentCount
                            FROM
                                tblitem I
                            LEFT JOIN
                                tblemployee E ON E.ID = I.Employee_ID
                            WHERE
                                E.Status IN ('REG./PERM.', 'REG./PERM.-BORROWED', 'REG./PERM.-DEPLOYED','PROVISIONAL')
                            GROUP BY
                                YEAR(I.AppointmentDate),
                                QUARTER(I.AppointmentDate)
                            ORDER BY
                                Year DESC,
                                Quarter DESC
                            LIMIT 10
                            )
                            SELECT
                              (CONCAT(T.Year ,' -' , T.Quarter,'qtr')) AS QTR
                             ,T.AppointmentCount
                            FROM tbl T
                            ORDER BY QTR ASC
                            ";
            return db.query(sqlString);
        }

        /// <summary>
        /// Mirror of NewlyHired that counts appointments dated after the original appointment, over
        /// the same ten most recent quarters, so both chart lines share the same QTR arguments.
        /// </summary>
        private DataTable Promoted()
        {
            Database db = new Database();
            // Same CTE shape as NewlyHired, with the same LIMIT 10 and text sort on QTR. Only the
            // comparison inside COUNT differs (> instead of =).
            string sqlString = @" WITH tbl AS
                            (
                                SELECT
                                    YEAR(I.AppointmentDate) AS Year,
                                    QUARTER(I.AppointmentDate) AS Quarter,
                                    COUNT(CASE WHEN I.AppointmentDate > E.DateOriginalAppointment THEN 1 ELSE NULL END) AS AppointmentCount
                                FROM
                                    tblitem I
                                LEFT JOIN
                                    tblemployee E ON E.ID = I.Employee_ID
                                WHERE
                                    E.Status IN ('REG./PERM.', 'REG./PERM.-BORROWED', 'REG./PERM.-DEPLOYED','PROVISIONAL')
                                GROUP BY
                                    YEAR(I.AppointmentDate),
                                    QUARTER(I.AppointmentDate)
                                ORDER BY
                                    Year DESC,
                                    Quarter DESC
                                LIMIT 10
                            )
                            SELECT
                              (CONCAT(T.Year ,' -' , T.Quarter,'qtr')) AS QTR
                             ,T.AppointmentCount
                            FROM tbl T
                            ORDER BY QTR ASC

                            ";
            return db.query(sqlString);
        }

        /// <summary>
        /// Runs all queries at form load, in this order: personnel, plantilla, schools, RSP, then
        /// the two trend series. Any query or conversion that throws stops the rest, and later
        /// labels keep their designer sample text.
        /// </summary>
        private void frmDashboard_Load(object sender, EventArgs e)
        {
            DataTable dtActiveNonTeaching = ActiveNonTeachingPersonnel();
            DataTable dtActiveRel = ActiveTeachingRelatedPersonnel();
            DataTable dtActive = ActiveTeachingPersonnel();

            // Binds the teaching rows directly. SeriesDataMember makes one series per distinct Pos
            // value, and each series takes Position as argument and NoOfPersonnel as value.
            chartControl1.DataSource = dtActive;
            chartControl1.SeriesDataMember = "Pos";
            chartControl1.SeriesTemplate.ArgumentDataMember = "Position";
            chartControl1.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "NoOfPersonnel" });

            // Stacked bars place the per-salary-grade counts of the same position on top of one
            // another. The series name template prefixes ': ' to each series name in the legend.
            chartControl1.SeriesTemplate.View = new StackedBarSeriesView();
            chartControl1.SeriesNameTemplate.BeginText = ": ";
            chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
            chartControl1.Dock = DockStyle.Fill;
            // A group with no rows counts 0: over no rows Compute returns DBNull, which
            // Convert.ToInt32 does not accept.
            int totalActiveTeaching = dtActive.Rows.Count == 0 ? 0 : Convert.ToInt32(dtActive.Compute("Sum(NoOfPersonnel)", string.Empty));
            // Same zero-row guard as above. Each total is the sum of the per-grade counts, e.g.
            // rows 300, 250 and 50 give 600.
            int totalActiveTeachingRelated = dtActiveRel.Rows.Count == 0 ? 0 : Convert.ToInt32(dtActiveRel.Compute("Sum(NoOfPersonnel)", string.Empty));
            int totalActiveNonTeaching = dtActiveNonTeaching.Rows.Count == 0 ? 0 : Convert.ToInt32(dtActiveNonTeaching.Compute("Sum(NoOfPersonnel)", string.Empty));
            lblTeachingCnt.Text = totalActiveTeaching.ToString("N0");
            lblNonTeachingCnt.Text = totalActiveNonTeaching.ToString("N0");
            lblTeachingRelatedCnt.Text = totalActiveTeachingRelated.ToString("N0");
            // The overall active figure is the sum of the three disjoint group totals, e.g. 902 +
            // 51 + 200 = 1,153.
            lblActivePersonnelTotal.Text = (totalActiveTeaching + totalActiveTeachingRelated + totalActiveNonTeaching).ToString("N0");

            ////PLANTILLA
            DataTable dtFilledPlantilla = FilledPlantilla();
            DataTable dtUnfilledPlantilla = UnfilledPlantilla();
            // No row-count guard is needed here because each count query returns a single row.
            // Convert.ToInt32 throws OverflowException if a count exceeds int.MaxValue.
            int totalPlantilaFilled = Convert.ToInt32(dtFilledPlantilla.Compute("Sum(NoOfPersonnel)", string.Empty));
            int totalPlantilaUnfilled = Convert.ToInt32(dtUnfilledPlantilla.Compute("Sum(NoOfPersonnel)", string.Empty));
            lblPlantillaFilledCount.Text = totalPlantilaFilled.ToString("N0");
            lblUnfilled.Text = totalPlantilaUnfilled.ToString("N0");
            // Total plantilla is filled plus unfilled, e.g. 902 + 298 shows as '1,200' with the N0
            // format.
            lblTotalPlantilla.Text = (totalPlantilaFilled + totalPlantilaUnfilled).ToString("N0");

            ////SCHOOLS
            DataTable dtSchools = Schools();
            DataRow[] schoolRows;
            // Select() with no filter returns all rows of the table as an array for the switch
            // below.
            schoolRows = dtSchools.Select();
            int iTotalSchools = 0;
            // Labels start at "0" so a school level with no row from the query still shows a
            // number.
            lblElementary.Text = lblJuniorHigh.Text = lblSeniorHigh.Text = "0";

            foreach(DataRow rows in schoolRows)
            {
                switch(rows["Classification"].ToString())
                {
                    case "ELEMENTARY SCHOOL":
                        lblElementary.Text = rows["Schools"].ToString();
                        // Convert.ToUInt16 accepts counts up to 65,535 and throws
                        // OverflowException above that. A classification with no schools returns
                        // no row, so its label keeps the 0 set above and adds nothing to the total.
                        iTotalSchools = iTotalSchools + Convert.ToUInt16(rows["Schools"]);
                        break;
                    case "JUNIOR HIGH SCHOOL":
                        lblJuniorHigh.Text = rows["Schools"].ToString();
                        iTotalSchools = iTotalSchools + Convert.ToUInt16(rows["Schools"]);
                        break;
                    case "SENIOR HIGH SCHOOL":
                        lblSeniorHigh.Text = rows["Schools"].ToString();
                        iTotalSchools = iTotalSchools + Convert.ToUInt16(rows["Schools"]);
                        break;
                }
            }
            // The total adds only the rows matched by a case, so it equals the sum of the three
            // level labels.
            lblTotalSchools.Text = iTotalSchools.ToString("N0");

            // RSP
            DataTable dtRSP = RSP();
            DataRow[] rspRows;
            rspRows = dtRSP.Select();
            int iRSP = 0;
            // Reset both labels to "0" before the loop, since a type with no appointments this
            // year returns no row.
            lblNewlyHired.Text = lblPromoted.Text = "0";

            foreach (DataRow rows in rspRows)
            {
                // Only the two named types add to iRSP. The NULL-Type group converts to an empty
                // string and matches no case. A type with no row leaves its label at the 0 set
                // above.
                switch (rows["Type"].ToString())
                {
                    case "NEWLY HIRED":
                        lblNewlyHired.Text = rows["Cnt"].ToString();
                        iRSP = iRSP + Convert.ToUInt16(rows["Cnt"]);
                        break;
                    case "PROMOTION":
                        lblPromoted.Text = rows["Cnt"].ToString();
                        iRSP = iRSP + Convert.ToUInt16(rows["Cnt"]);
                        break;
                }
            }
            // iRSP is newly hired plus promoted for the current year, e.g. 40 + 15 gives 55. Rows
            // with a NULL Type are left out.
            lblRSP.Text = iRSP.ToString("N0");
            // Shows the current year followed by ' RSP', e.g. '2024 RSP'.
            lblRSPYear.Text = string.Format("{0} RSP",DateTime.Now.Year);

            // Each trend series is built in code with its own DataSource, unlike chartControl1,
            // which binds a whole table. The StackedBar type passed here is replaced by the
            // LineSeriesView assigned below, so the series draws as a line.
            Series nh = new Series("NewlyHired", ViewType.StackedBar);
            nh.DataSource = NewlyHired();
            nh.ArgumentDataMember = "QTR";
            nh.ValueDataMembers.AddRange(new string[] { "AppointmentCount" });
            // Replacing the view after construction is what makes the series a line; the
            // constructor's StackedBar setting no longer applies.
            nh.View = new LineSeriesView();

            Series p = new Series("Promoted", ViewType.StackedBar);
            p.DataSource = Promoted();
            p.ArgumentDataMember = "QTR";
            p.ValueDataMembers.AddRange(new string[] { "AppointmentCount" });
            p.View = new LineSeriesView();

            // Series are added only here, on Load, since the designer sets
            // chartControl2.SeriesSerializable to an empty array.
            this.chartControl2.Series.Add(nh);
            this.chartControl2.Series.Add(p);
            this.chartControl2.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
            this.chartControl2.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
            // Assigns chartControl1's Name string as the dock target of chartControl2's legend.
            this.chartControl2.Legend.DockTargetName = this.chartControl1.Name;
            this.chartControl2.SeriesNameTemplate.BeginText = ": ";
            this.chartControl2.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Disposes the designer container, and with it the tabbed MDI manager created in it,
        /// before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a TablePanel with four equally weighted relative columns and three
        /// absolute-height rows. The title sits in row 0, the four summary panels in row 1, one per
        /// column, and the two charts in row 2, each spanning two columns. Every control is wrapped
        /// in BeginInit/SuspendLayout and EndInit/ResumeLayout so properties apply before layout
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            labelControl1 = new LabelControl();
            svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            labelControl2 = new LabelControl();
            lblActivePersonnelTotal = new LabelControl();
            panelControl1 = new PanelControl();
            lblTeachingRelatedCnt = new LabelControl();
            labelControl6 = new LabelControl();
            lblNonTeachingCnt = new LabelControl();
            lblTeachingCnt = new LabelControl();
            labelControl5 = new LabelControl();
            labelControl4 = new LabelControl();
            panelControl2 = new PanelControl();
            lblUnfilled = new LabelControl();
            lblPlantillaFilledCount = new LabelControl();
            labelControl10 = new LabelControl();
            labelControl11 = new LabelControl();
            svgImageBox2 = new DevExpress.XtraEditors.SvgImageBox();
            lblTotalPlantilla = new LabelControl();
            labelControl13 = new LabelControl();
            panelControl3 = new PanelControl();
            lblJuniorHigh = new LabelControl();
            labelControl21 = new LabelControl();
            lblSeniorHigh = new LabelControl();
            lblElementary = new LabelControl();
            labelControl16 = new LabelControl();
            labelControl17 = new LabelControl();
            svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
            lblTotalSchools = new LabelControl();
            labelControl19 = new LabelControl();
            panelControl4 = new PanelControl();
            lblPromoted = new LabelControl();
            lblNewlyHired = new LabelControl();
            labelControl24 = new LabelControl();
            labelControl25 = new LabelControl();
            svgImageBox4 = new DevExpress.XtraEditors.SvgImageBox();
            lblRSP = new LabelControl();
            lblRSPYear = new LabelControl();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            chartControl2 = new DevExpress.XtraCharts.ChartControl();
            chartControl1 = new DevExpress.XtraCharts.ChartControl();
            xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(components);
            ((ISupportInitialize)svgImageBox1).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)svgImageBox2).BeginInit();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)svgImageBox3).BeginInit();
            ((ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((ISupportInitialize)svgImageBox4).BeginInit();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)chartControl2).BeginInit();
            ((ISupportInitialize)chartControl1).BeginInit();
            ((ISupportInitialize)xtraTabbedMdiManager1).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 24F, FontStyle.Bold);
            labelControl1.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(labelControl1, 0);
            labelControl1.Location = new Point(3, 5);
            labelControl1.Name = "labelControl1";
            tablePanel1.SetRow(labelControl1, 0);
            labelControl1.Size = new Size(172, 39);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Dashboard";
            // 
            // svgImageBox1
            // 
            svgImageBox1.Anchor = AnchorStyles.None;
            svgImageBox1.Location = new Point(18, 29);
            svgImageBox1.Name = "svgImageBox1";
            svgImageBox1.Size = new Size(108, 113);
            svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            svgImageBox1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageBox1.SvgImage");
            svgImageBox1.TabIndex = 2;
            svgImageBox1.Text = "svgImageBox1";
            // 
            // labelControl2
            // 
            labelControl2.Anchor = AnchorStyles.None;
            labelControl2.Appearance.Font = new Font("Tahoma", 14.25F);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new Point(8, 3);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(136, 23);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "Active Personnel";
            // 
            // lblActivePersonnelTotal
            // 
            lblActivePersonnelTotal.Anchor = AnchorStyles.None;
            lblActivePersonnelTotal.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblActivePersonnelTotal.Appearance.Options.UseFont = true;
            lblActivePersonnelTotal.Appearance.Options.UseTextOptions = true;
            lblActivePersonnelTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblActivePersonnelTotal.Location = new Point(45, 147);
            lblActivePersonnelTotal.Name = "lblActivePersonnelTotal";
            lblActivePersonnelTotal.Size = new Size(54, 23);
            lblActivePersonnelTotal.TabIndex = 4;
            lblActivePersonnelTotal.Text = "1,153";
            // 
            // panelControl1
            // 
            tablePanel1.SetColumn(panelControl1, 0);
            panelControl1.Controls.Add(lblTeachingRelatedCnt);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(lblNonTeachingCnt);
            panelControl1.Controls.Add(lblTeachingCnt);
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Controls.Add(svgImageBox1);
            panelControl1.Controls.Add(lblActivePersonnelTotal);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(3, 52);
            panelControl1.Name = "panelControl1";
            tablePanel1.SetRow(panelControl1, 1);
            panelControl1.Size = new Size(248, 182);
            panelControl1.TabIndex = 5;
            panelControl1.Paint += panelControl1_Paint;
            // 
            // lblTeachingRelatedCnt
            // 
            lblTeachingRelatedCnt.Anchor = AnchorStyles.None;
            lblTeachingRelatedCnt.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblTeachingRelatedCnt.Appearance.Options.UseFont = true;
            lblTeachingRelatedCnt.Appearance.Options.UseTextOptions = true;
            lblTeachingRelatedCnt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblTeachingRelatedCnt.AutoSizeMode = LabelAutoSizeMode.None;
            lblTeachingRelatedCnt.Location = new Point(175, 98);
            lblTeachingRelatedCnt.Name = "lblTeachingRelatedCnt";
            lblTeachingRelatedCnt.Size = new Size(52, 23);
            lblTeachingRelatedCnt.TabIndex = 10;
            lblTeachingRelatedCnt.Text = "0";
            // 
            // labelControl6
            // 
            labelControl6.Anchor = AnchorStyles.None;
            labelControl6.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new Point(128, 78);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(99, 16);
            labelControl6.TabIndex = 9;
            labelControl6.Text = "Related Teaching";
            // 
            // lblNonTeachingCnt
            // 
            lblNonTeachingCnt.Anchor = AnchorStyles.None;
            lblNonTeachingCnt.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblNonTeachingCnt.Appearance.Options.UseFont = true;
            lblNonTeachingCnt.Appearance.Options.UseTextOptions = true;
            lblNonTeachingCnt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblNonTeachingCnt.AutoSizeMode = LabelAutoSizeMode.None;
            lblNonTeachingCnt.Location = new Point(175, 147);
            lblNonTeachingCnt.Name = "lblNonTeachingCnt";
            lblNonTeachingCnt.Size = new Size(52, 23);
            lblNonTeachingCnt.TabIndex = 8;
            lblNonTeachingCnt.Text = "200";
            // 
            // lblTeachingCnt
            // 
            lblTeachingCnt.Anchor = AnchorStyles.None;
            lblTeachingCnt.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblTeachingCnt.Appearance.Options.UseFont = true;
            lblTeachingCnt.Appearance.Options.UseTextOptions = true;
            lblTeachingCnt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblTeachingCnt.AutoSizeMode = LabelAutoSizeMode.None;
            lblTeachingCnt.Location = new Point(175, 49);
            lblTeachingCnt.Name = "lblTeachingCnt";
            lblTeachingCnt.Size = new Size(52, 23);
            lblTeachingCnt.TabIndex = 7;
            lblTeachingCnt.Text = "902";
            // 
            // labelControl5
            // 
            labelControl5.Anchor = AnchorStyles.None;
            labelControl5.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new Point(148, 129);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(79, 16);
            labelControl5.TabIndex = 6;
            labelControl5.Text = "Non-Teaching";
            // 
            // labelControl4
            // 
            labelControl4.Anchor = AnchorStyles.None;
            labelControl4.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new Point(175, 29);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(52, 16);
            labelControl4.TabIndex = 5;
            labelControl4.Text = "Teaching";
            // 
            // panelControl2
            // 
            tablePanel1.SetColumn(panelControl2, 1);
            panelControl2.Controls.Add(lblUnfilled);
            panelControl2.Controls.Add(lblPlantillaFilledCount);
            panelControl2.Controls.Add(labelControl10);
            panelControl2.Controls.Add(labelControl11);
            panelControl2.Controls.Add(svgImageBox2);
            panelControl2.Controls.Add(lblTotalPlantilla);
            panelControl2.Controls.Add(labelControl13);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new Point(257, 52);
            panelControl2.Name = "panelControl2";
            tablePanel1.SetRow(panelControl2, 1);
            panelControl2.Size = new Size(248, 182);
            panelControl2.TabIndex = 6;
            // 
            // lblUnfilled
            // 
            lblUnfilled.Anchor = AnchorStyles.None;
            lblUnfilled.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblUnfilled.Appearance.Options.UseFont = true;
            lblUnfilled.Appearance.Options.UseTextOptions = true;
            lblUnfilled.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblUnfilled.AutoSizeMode = LabelAutoSizeMode.None;
            lblUnfilled.Location = new Point(168, 129);
            lblUnfilled.Name = "lblUnfilled";
            lblUnfilled.Size = new Size(58, 23);
            lblUnfilled.TabIndex = 8;
            lblUnfilled.Text = "200";
            // 
            // lblPlantillaFilledCount
            // 
            lblPlantillaFilledCount.Anchor = AnchorStyles.None;
            lblPlantillaFilledCount.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblPlantillaFilledCount.Appearance.Options.UseFont = true;
            lblPlantillaFilledCount.Appearance.Options.UseTextOptions = true;
            lblPlantillaFilledCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblPlantillaFilledCount.AutoSizeMode = LabelAutoSizeMode.None;
            lblPlantillaFilledCount.Location = new Point(168, 56);
            lblPlantillaFilledCount.Name = "lblPlantillaFilledCount";
            lblPlantillaFilledCount.Size = new Size(58, 23);
            lblPlantillaFilledCount.TabIndex = 7;
            lblPlantillaFilledCount.Text = "902";
            // 
            // labelControl10
            // 
            labelControl10.Anchor = AnchorStyles.None;
            labelControl10.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Location = new Point(184, 106);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(42, 16);
            labelControl10.TabIndex = 6;
            labelControl10.Text = "Unfilled";
            // 
            // labelControl11
            // 
            labelControl11.Anchor = AnchorStyles.None;
            labelControl11.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl11.Appearance.Options.UseFont = true;
            labelControl11.Location = new Point(196, 29);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(30, 16);
            labelControl11.TabIndex = 5;
            labelControl11.Text = "Filled";
            // 
            // svgImageBox2
            // 
            svgImageBox2.Anchor = AnchorStyles.None;
            svgImageBox2.Location = new Point(24, 28);
            svgImageBox2.Name = "svgImageBox2";
            svgImageBox2.Size = new Size(108, 113);
            svgImageBox2.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            svgImageBox2.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageBox2.SvgImage");
            svgImageBox2.TabIndex = 2;
            svgImageBox2.Text = "svgImageBox2";
            // 
            // lblTotalPlantilla
            // 
            lblTotalPlantilla.Anchor = AnchorStyles.None;
            lblTotalPlantilla.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblTotalPlantilla.Appearance.Options.UseFont = true;
            lblTotalPlantilla.Location = new Point(50, 147);
            lblTotalPlantilla.Name = "lblTotalPlantilla";
            lblTotalPlantilla.Size = new Size(54, 23);
            lblTotalPlantilla.TabIndex = 4;
            lblTotalPlantilla.Text = "1,200";
            // 
            // labelControl13
            // 
            labelControl13.Anchor = AnchorStyles.None;
            labelControl13.Appearance.Font = new Font("Tahoma", 14.25F);
            labelControl13.Appearance.Options.UseFont = true;
            labelControl13.Location = new Point(45, 7);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(63, 23);
            labelControl13.TabIndex = 3;
            labelControl13.Text = "Plantilla";
            // 
            // panelControl3
            // 
            tablePanel1.SetColumn(panelControl3, 2);
            panelControl3.Controls.Add(lblJuniorHigh);
            panelControl3.Controls.Add(labelControl21);
            panelControl3.Controls.Add(lblSeniorHigh);
            panelControl3.Controls.Add(lblElementary);
            panelControl3.Controls.Add(labelControl16);
            panelControl3.Controls.Add(labelControl17);
            panelControl3.Controls.Add(svgImageBox3);
            panelControl3.Controls.Add(lblTotalSchools);
            panelControl3.Controls.Add(labelControl19);
            panelControl3.Dock = DockStyle.Fill;
            panelControl3.Location = new Point(511, 52);
            panelControl3.Name = "panelControl3";
            tablePanel1.SetRow(panelControl3, 1);
            panelControl3.Size = new Size(248, 182);
            panelControl3.TabIndex = 7;
            // 
            // lblJuniorHigh
            // 
            lblJuniorHigh.Anchor = AnchorStyles.None;
            lblJuniorHigh.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblJuniorHigh.Appearance.Options.UseFont = true;
            lblJuniorHigh.Location = new Point(201, 98);
            lblJuniorHigh.Name = "lblJuniorHigh";
            lblJuniorHigh.Size = new Size(24, 23);
            lblJuniorHigh.TabIndex = 10;
            lblJuniorHigh.Text = "20";
            // 
            // labelControl21
            // 
            labelControl21.Anchor = AnchorStyles.None;
            labelControl21.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl21.Appearance.Options.UseFont = true;
            labelControl21.Location = new Point(162, 78);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(63, 16);
            labelControl21.TabIndex = 9;
            labelControl21.Text = "Junior High";
            // 
            // lblSeniorHigh
            // 
            lblSeniorHigh.Anchor = AnchorStyles.None;
            lblSeniorHigh.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblSeniorHigh.Appearance.Options.UseFont = true;
            lblSeniorHigh.Location = new Point(201, 148);
            lblSeniorHigh.Name = "lblSeniorHigh";
            lblSeniorHigh.Size = new Size(24, 23);
            lblSeniorHigh.TabIndex = 8;
            lblSeniorHigh.Text = "15";
            // 
            // lblElementary
            // 
            lblElementary.Anchor = AnchorStyles.None;
            lblElementary.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblElementary.Appearance.Options.UseFont = true;
            lblElementary.Location = new Point(201, 49);
            lblElementary.Name = "lblElementary";
            lblElementary.Size = new Size(24, 23);
            lblElementary.TabIndex = 7;
            lblElementary.Text = "33";
            // 
            // labelControl16
            // 
            labelControl16.Anchor = AnchorStyles.None;
            labelControl16.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl16.Appearance.Options.UseFont = true;
            labelControl16.Location = new Point(159, 129);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new Size(66, 16);
            labelControl16.TabIndex = 6;
            labelControl16.Text = "Senior High";
            // 
            // labelControl17
            // 
            labelControl17.Anchor = AnchorStyles.None;
            labelControl17.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl17.Appearance.Options.UseFont = true;
            labelControl17.Location = new Point(161, 28);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(64, 16);
            labelControl17.TabIndex = 5;
            labelControl17.Text = "Elementary";
            // 
            // svgImageBox3
            // 
            svgImageBox3.Anchor = AnchorStyles.None;
            svgImageBox3.Location = new Point(23, 28);
            svgImageBox3.Name = "svgImageBox3";
            svgImageBox3.Size = new Size(108, 113);
            svgImageBox3.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            svgImageBox3.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageBox3.SvgImage");
            svgImageBox3.TabIndex = 2;
            svgImageBox3.Text = "svgImageBox3";
            // 
            // lblTotalSchools
            // 
            lblTotalSchools.Anchor = AnchorStyles.None;
            lblTotalSchools.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblTotalSchools.Appearance.Options.UseFont = true;
            lblTotalSchools.Location = new Point(65, 147);
            lblTotalSchools.Name = "lblTotalSchools";
            lblTotalSchools.Size = new Size(24, 23);
            lblTotalSchools.TabIndex = 4;
            lblTotalSchools.Text = "77";
            // 
            // labelControl19
            // 
            labelControl19.Anchor = AnchorStyles.None;
            labelControl19.Appearance.Font = new Font("Tahoma", 14.25F);
            labelControl19.Appearance.Options.UseFont = true;
            labelControl19.Location = new Point(45, 6);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(63, 23);
            labelControl19.TabIndex = 3;
            labelControl19.Text = "Schools";
            // 
            // panelControl4
            // 
            tablePanel1.SetColumn(panelControl4, 3);
            panelControl4.Controls.Add(lblPromoted);
            panelControl4.Controls.Add(lblNewlyHired);
            panelControl4.Controls.Add(labelControl24);
            panelControl4.Controls.Add(labelControl25);
            panelControl4.Controls.Add(svgImageBox4);
            panelControl4.Controls.Add(lblRSP);
            panelControl4.Controls.Add(lblRSPYear);
            panelControl4.Dock = DockStyle.Fill;
            panelControl4.Location = new Point(764, 52);
            panelControl4.Name = "panelControl4";
            tablePanel1.SetRow(panelControl4, 1);
            panelControl4.Size = new Size(248, 182);
            panelControl4.TabIndex = 9;
            // 
            // lblPromoted
            // 
            lblPromoted.Anchor = AnchorStyles.None;
            lblPromoted.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblPromoted.Appearance.Options.UseFont = true;
            lblPromoted.Appearance.Options.UseTextOptions = true;
            lblPromoted.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblPromoted.AutoSizeMode = LabelAutoSizeMode.None;
            lblPromoted.Location = new Point(171, 129);
            lblPromoted.Name = "lblPromoted";
            lblPromoted.Size = new Size(55, 23);
            lblPromoted.TabIndex = 8;
            lblPromoted.Text = "200";
            // 
            // lblNewlyHired
            // 
            lblNewlyHired.Anchor = AnchorStyles.None;
            lblNewlyHired.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblNewlyHired.Appearance.Options.UseFont = true;
            lblNewlyHired.Appearance.Options.UseTextOptions = true;
            lblNewlyHired.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblNewlyHired.AutoSizeMode = LabelAutoSizeMode.None;
            lblNewlyHired.Location = new Point(171, 56);
            lblNewlyHired.Name = "lblNewlyHired";
            lblNewlyHired.Size = new Size(55, 23);
            lblNewlyHired.TabIndex = 7;
            lblNewlyHired.Text = "902";
            // 
            // labelControl24
            // 
            labelControl24.Anchor = AnchorStyles.None;
            labelControl24.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl24.Appearance.Options.UseFont = true;
            labelControl24.Location = new Point(171, 107);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new Size(55, 16);
            labelControl24.TabIndex = 6;
            labelControl24.Text = "Promoted";
            // 
            // labelControl25
            // 
            labelControl25.Anchor = AnchorStyles.None;
            labelControl25.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl25.Appearance.Options.UseFont = true;
            labelControl25.Location = new Point(158, 29);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new Size(68, 16);
            labelControl25.TabIndex = 5;
            labelControl25.Text = "Newly Hired";
            // 
            // svgImageBox4
            // 
            svgImageBox4.Anchor = AnchorStyles.None;
            svgImageBox4.Location = new Point(24, 28);
            svgImageBox4.Name = "svgImageBox4";
            svgImageBox4.Size = new Size(108, 113);
            svgImageBox4.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            svgImageBox4.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageBox4.SvgImage");
            svgImageBox4.TabIndex = 2;
            svgImageBox4.Text = "svgImageBox4";
            // 
            // lblRSP
            // 
            lblRSP.Anchor = AnchorStyles.None;
            lblRSP.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            lblRSP.Appearance.Options.UseFont = true;
            lblRSP.Appearance.Options.UseTextOptions = true;
            lblRSP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblRSP.AutoSizeMode = LabelAutoSizeMode.None;
            lblRSP.Location = new Point(24, 147);
            lblRSP.Name = "lblRSP";
            lblRSP.Size = new Size(108, 23);
            lblRSP.TabIndex = 4;
            lblRSP.Text = "1,200";
            // 
            // lblRSPYear
            // 
            lblRSPYear.Anchor = AnchorStyles.None;
            lblRSPYear.Appearance.Font = new Font("Tahoma", 14.25F);
            lblRSPYear.Appearance.Options.UseFont = true;
            lblRSPYear.Location = new Point(42, 5);
            lblRSPYear.Name = "lblRSPYear";
            lblRSPYear.Size = new Size(79, 23);
            lblRSPYear.TabIndex = 3;
            lblRSPYear.Text = "2024 RSP";
            // 
            // tablePanel1
            // 
            tablePanel1.AutoScroll = true;
            tablePanel1.AutoSize = true;
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39F) });
            tablePanel1.Controls.Add(chartControl2);
            tablePanel1.Controls.Add(chartControl1);
            tablePanel1.Controls.Add(panelControl1);
            tablePanel1.Controls.Add(labelControl1);
            tablePanel1.Controls.Add(panelControl4);
            tablePanel1.Controls.Add(panelControl2);
            tablePanel1.Controls.Add(panelControl3);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 49F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 188F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new Size(1015, 548);
            tablePanel1.TabIndex = 10;
            // 
            // chartControl2
            // 
            tablePanel1.SetColumn(chartControl2, 2);
            tablePanel1.SetColumnSpan(chartControl2, 2);
            chartControl2.Dock = DockStyle.Fill;
            chartControl2.Legend.Name = "Default Legend";
            chartControl2.Location = new Point(511, 240);
            chartControl2.Name = "chartControl2";
            chartControl2.PaletteName = "Aspect";
            tablePanel1.SetRow(chartControl2, 2);
            chartControl2.SeriesSerializable = new Series[0];
            chartControl2.Size = new Size(501, 305);
            chartControl2.TabIndex = 11;
            // 
            // chartControl1
            // 
            tablePanel1.SetColumn(chartControl1, 0);
            tablePanel1.SetColumnSpan(chartControl1, 2);
            chartControl1.Dock = DockStyle.Fill;
            chartControl1.Legend.Name = "Default Legend";
            chartControl1.Location = new Point(3, 240);
            chartControl1.Name = "chartControl1";
            chartControl1.PaletteName = "Concourse";
            tablePanel1.SetRow(chartControl1, 2);
            chartControl1.SeriesSerializable = new Series[0];
            chartControl1.Size = new Size(502, 305);
            chartControl1.TabIndex = 10;
            chartTitle1.Font = new Font("Tahoma", 12F);
            chartTitle1.Text = "Active Teaching Personnel";
            chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle1 });
            // 
            // xtraTabbedMdiManager1
            // 
            xtraTabbedMdiManager1.MdiParent = null;
            // 
            // frmDashboard
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1015, 548);
            Controls.Add(tablePanel1);
            Name = "frmDashboard";
            Text = "frmDashboard";
            Load += frmDashboard_Load;
            ((ISupportInitialize)svgImageBox1).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((ISupportInitialize)svgImageBox2).EndInit();
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((ISupportInitialize)svgImageBox3).EndInit();
            ((ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            panelControl4.PerformLayout();
            ((ISupportInitialize)svgImageBox4).EndInit();
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((ISupportInitialize)chartControl2).EndInit();
            ((ISupportInitialize)chartControl1).EndInit();
            ((ISupportInitialize)xtraTabbedMdiManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
