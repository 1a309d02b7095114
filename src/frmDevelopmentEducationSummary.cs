namespace LanmeVel
{
    public class frmDevelopmentEducationSummary : DevExpress.XtraEditors.XtraForm
    {
    }
}
