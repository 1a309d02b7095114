namespace LanmeVel
{
    public class frmReportPromotion : DevExpress.XtraEditors.XtraForm
    {
    }
}
