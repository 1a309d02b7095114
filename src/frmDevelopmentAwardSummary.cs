namespace LanmeVel
{
    public class frmDevelopmentAwardSummary : DevExpress.XtraEditors.XtraForm
    {
    }
}
