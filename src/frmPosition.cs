namespace LanmeVel
{
    public class frmPosition : DevExpress.XtraEditors.XtraForm
    {
    }
}
