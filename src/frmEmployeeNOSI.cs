namespace LanmeVel
{
    public class frmEmployeeNOSI : DevExpress.XtraEditors.XtraForm
    {
    }
}
