namespace LanmeVel
{
    public class frmTraining : DevExpress.XtraEditors.XtraForm
    {
    }
}
