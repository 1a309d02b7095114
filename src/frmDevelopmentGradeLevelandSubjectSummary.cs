namespace LanmeVel
{
    public class frmDevelopmentGradeLevelandSubjectSummary : DevExpress.XtraEditors.XtraForm
    {
    }
}
