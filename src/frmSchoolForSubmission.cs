namespace LanmeVel
{
    public class frmSchoolForSubmission : DevExpress.XtraEditors.XtraForm
    {
    }
}
