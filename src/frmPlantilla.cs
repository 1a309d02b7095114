namespace LanmeVel
{
    public class frmPlantilla : DevExpress.XtraEditors.XtraForm
    {
    }
}
