namespace LanmeVel
{
    public class frmEmployeeNOSA : DevExpress.XtraEditors.XtraForm
    {
    }
}
