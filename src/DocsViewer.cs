namespace LanmeVel
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraPdfViewer;
    using MySql.Data.MySqlClient;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Shows a stored PDF: reads Image of row id from the given documents-database table and
    /// opens it in a window with a PdfViewer.
    /// </summary>
    static class DocsViewer
    {
        public static void view(int id, string table)
        {
            // The table name comes from the caller's code, never from the user.
            DataTable tbl = new Database().queryDocs("SELECT Image FROM " + table + " WHERE ID = @ID", new MySqlParameter("@ID", id));
            byte[] bytes = (byte[]) tbl.Rows[0]["Image"];

            XtraForm f = new XtraForm();
            PdfViewer pdfViewer1 = new PdfViewer();
            pdfViewer1.Dock = DockStyle.Fill;
            pdfViewer1.Name = "pdfViewer1";
            f.ClientSize = new System.Drawing.Size(800, 600);
            f.Controls.Add(pdfViewer1);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Text = "Document Viewer";
            pdfViewer1.LoadDocument(new MemoryStream(bytes));
            f.Show();
        }
    }
}
