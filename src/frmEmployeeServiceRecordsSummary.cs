namespace LanmeVel
{
    public class frmEmployeeServiceRecordsSummary : DevExpress.XtraEditors.XtraForm
    {
    }
}
