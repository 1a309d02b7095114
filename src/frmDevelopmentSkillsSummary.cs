namespace LanmeVel
{
    public class frmDevelopmentSkillsSummary : DevExpress.XtraEditors.XtraForm
    {
    }
}
