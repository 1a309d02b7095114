namespace LanmeVel
{
    public class frmEmployee : DevExpress.XtraEditors.XtraForm
    {
    }
}
