namespace LanmeVel
{
    public class frmUsers : DevExpress.XtraEditors.XtraForm
    {
    }
}
