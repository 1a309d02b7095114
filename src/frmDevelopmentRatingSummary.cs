namespace LanmeVel
{
    public class frmDevelopmentRatingSummary : DevExpress.XtraEditors.XtraForm
    {
    }
}
