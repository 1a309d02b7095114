namespace LanmeVel
{
    public class frmDeployment : DevExpress.XtraEditors.XtraForm
    {
    }
}
