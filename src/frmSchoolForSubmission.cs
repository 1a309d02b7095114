namespace LanmeVel
{
    using System.Data;

    /// <summary>
    /// What the schools still have to submit: every school and school document type with no
    /// tblschooldocuments row.
    /// </summary>
    public class frmSchoolForSubmission : frmSummaryGrid
    {
        public frmSchoolForSubmission()
        {
            this.Text = "For Submission";
        }

        protected override DataTable loadData()
        {
            return new Database().query(@"SELECT
                      S.Name AS School
                     ,T.Name AS DocumentType
                    FROM tblschool S
                    CROSS JOIN tblschooldocuments_setup_static T
                    WHERE NOT EXISTS (SELECT 1 FROM tblschooldocuments D WHERE D.School_ID = S.ID AND D.DocType_ID = T.ID)
                    ORDER BY S.Name, T.Name");
        }
    }
}
