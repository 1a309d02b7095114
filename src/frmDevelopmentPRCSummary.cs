namespace LanmeVel
{
    public class frmDevelopmentPRCSummary : DevExpress.XtraEditors.XtraForm
    {
    }
}
