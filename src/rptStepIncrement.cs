namespace LanmeVel
{
    using DevExpress.XtraReports.UI;
    public class rptStepIncrement : XtraReport
    {
        public XRLabel lblBase, lblFrom, lblTo, xrLblHead1, xrLblHead2, xrLblHead3, xrLblHead4, xrLblHead5;
        public XRPictureBox xrPictureBox1, xrPictureBox2;
    }
}
