namespace LanmeVel
{
    public class frmSystemVsPayroll : DevExpress.XtraEditors.XtraForm
    {
    }
}
