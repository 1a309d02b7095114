namespace LanmeVel
{
    public class frmDocTypeSetup : DevExpress.XtraEditors.XtraForm
    {
        public frmDocTypeSetup(string table) { }
    }
}
