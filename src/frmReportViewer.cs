namespace LanmeVel
{
    public class frmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        public DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
    }
}
