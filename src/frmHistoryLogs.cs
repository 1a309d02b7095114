namespace LanmeVel
{
    public class frmHistoryLogs : DevExpress.XtraEditors.XtraForm
    {
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6;
    }
}
