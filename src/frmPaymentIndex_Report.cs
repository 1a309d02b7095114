/*
 * An empty DevExpress XtraForm, declared with no controls, fields or handlers.
 */
namespace LanmeVel
{
    public class frmPaymentIndex_Report : DevExpress.XtraEditors.XtraForm
    {
    }
}
