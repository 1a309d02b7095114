namespace LanmeVel
{
    public class frmEmployeeServiceRecordsDetails : DevExpress.XtraEditors.XtraForm
    {
    }
}
