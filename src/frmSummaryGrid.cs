/*
 * On Load it calls the virtual loadData once, binds the result to a non-editable grid whose
 * columns keep their own widths rather than stretching to the form, then sizes each column to its
 * contents. A derived window overrides only loadData and sets its caption.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;
    using System;
    using System.Data;

    /// <summary>
    /// A read-only window that lists the rows of one query in a grid. Each summary window derives
    /// from it and gives its query in loadData; the grid's columns are the query's aliases.
    /// </summary>
    public class frmSummaryGrid : XtraForm
    {
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.ComponentModel.IContainer components = null;

        public frmSummaryGrid()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The base returns an empty table, so a window that doesn't override this shows an empty
        /// grid.
        /// </summary>
        protected virtual DataTable loadData()
        {
            return new DataTable();
        }

        private void frmSummaryGrid_Load(object sender, EventArgs e)
        {
            this.gridControl1.DataSource = this.loadData();
            // Runs after binding, since the columns come from the bound table.
            this.gridView1.BestFitColumns();
        }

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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(900, 500);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // frmSummaryGrid
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Name = "frmSummaryGrid";
            this.Load += new System.EventHandler(this.frmSummaryGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
