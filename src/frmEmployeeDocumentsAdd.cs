namespace LanmeVel
{
    public class frmEmployeeDocumentsAdd : DevExpress.XtraEditors.XtraForm
    {
        public int EmployeeId;
        public int DocId;
        public string mode;
        public DevExpress.XtraEditors.SimpleButton btnAdd;
        public frmEmployeeDocumentsAdd(frmEmployeeDocuments owner) { }
        public void loadUpdate() { }
    }
}
