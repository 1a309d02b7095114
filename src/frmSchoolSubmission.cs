namespace LanmeVel
{
    public class frmSchoolSubmission : DevExpress.XtraEditors.XtraForm
    {
    }
}
