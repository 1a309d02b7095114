namespace LanmeVel
{
    public class frmUserLogs : DevExpress.XtraEditors.XtraForm
    {
    }
}
