namespace LanmeVel
{
    public class frmChangePassword : DevExpress.XtraEditors.XtraForm
    {
    }
}
