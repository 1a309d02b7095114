/*
 * A window holding one document viewer that fills it, 1220 by 800 and centred on screen.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;

    /// <summary>
    /// Shows a printed report: the caller sets documentViewer1.DocumentSource to the report,
    /// creates its document and opens this window modally.
    /// </summary>
    public class frmReportViewer : XtraForm
    {
        /// <summary>
        /// Public so code outside the form can reach the viewer.
        /// </summary>
        public DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
        private System.ComponentModel.IContainer components = null;

        public frmReportViewer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container when present; the viewer goes with the form's controls
        /// in base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.SuspendLayout();
            // 
            // documentViewer1
            // 
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.Location = new System.Drawing.Point(0, 0);
            this.documentViewer1.Name = "documentViewer1";
            this.documentViewer1.Size = new System.Drawing.Size(1220, 800);
            this.documentViewer1.TabIndex = 0;
            // 
            // frmReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 800);
            this.Controls.Add(this.documentViewer1);
            this.Name = "frmReportViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Viewer";
            this.ResumeLayout(false);
        }
    }
}
