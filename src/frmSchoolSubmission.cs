/*
 * Gives the summary-grid base window a query of documents submitted by schools, for its read-only
 * grid.
 */
namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// Documents the schools have submitted: school, document type, description and date.
    /// </summary>
    public class frmSchoolSubmission : frmSummaryGrid
    {
        public frmSchoolSubmission()
        {
            this.Text = "School Submission";
        }

        protected override DataTable loadData()
        {
            // LEFT JOINs keep a submission whose school or document type is missing, with that
            // column blank; rows sort by school name, then by entry date within each school.
            return new Database().query(@"SELECT
                      S.Name AS School
                     ,T.Name AS DocumentType
                     ,D.Description
                     ,D.EntryDate
                    FROM tblschooldocuments D
                    LEFT JOIN tblschool S ON S.ID = D.School_ID
                    LEFT JOIN tblschooldocuments_setup_static T ON T.ID = D.DocType_ID
                    ORDER BY S.Name, D.EntryDate");
        }
    }
}
