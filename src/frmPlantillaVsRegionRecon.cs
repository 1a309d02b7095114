namespace LanmeVel
{
    public class frmPlantillaVsRegionRecon : DevExpress.XtraEditors.XtraForm
    {
    }
}
