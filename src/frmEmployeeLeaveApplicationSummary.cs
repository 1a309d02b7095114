namespace LanmeVel
{
    public class frmEmployeeLeaveApplicationSummary : DevExpress.XtraEditors.XtraForm
    {
    }
}
