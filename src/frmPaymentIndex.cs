/*
 * An empty DevExpress XtraForm, declared with no controls, fields or handlers.
 */
namespace LanmeVel
{
    public class frmPaymentIndex : DevExpress.XtraEditors.XtraForm
    {
    }
}
