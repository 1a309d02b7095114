namespace LanmeVel
{
    public class frmLocation : DevExpress.XtraEditors.XtraForm
    {
    }
}
