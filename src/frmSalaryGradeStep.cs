namespace LanmeVel
{
    public class frmSalaryGradeStep : DevExpress.XtraEditors.XtraForm
    {
    }
}
