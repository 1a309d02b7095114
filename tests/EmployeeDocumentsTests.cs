/*
 * These tests exercise the employee document screens. PDFs are stored as blobs through
 * Database.queryDocs with an @Image parameter, while the rows that describe them go through Db,
 * and each store is cleared separately. Tests open Employee > Documents and pick row actions from
 * the grid's combo. They fill in frmEmployeeDocumentsAdd, answer the file dialog with
 * Gui.PickFile, and compare the stored bytes with the file on disk. Two more tests cover the
 * document type setup grid and the PDF backup to a chosen folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using MySql.Data.MySqlClient;
using Xunit;

namespace LanmeVel.Tests
{
    public class EmployeeDocumentsTests
    {
        static void Click(object form, string button) => Gui.Field<SimpleButton>(form, button).PerformClick();
        static GridView View(object form) => Gui.Field<GridView>(form, "gridView1");

        // A small valid PDF of the given number of (blank) pages, written to a temp file.
        static string Pdf(int pages)
        {
            // Object 1 is the catalog, 2 the page tree, and pages take 3 onward. For 2 pages, kids
            // is "3 0 R 4 0 R".
            string kids = string.Join(" ", Enumerable.Range(3, pages).Select(i => i + " 0 R"));
            var objs = new[] { "/Type /Catalog /Pages 2 0 R", $"/Type /Pages /Count {pages} /Kids [{kids}]" }
                .Concat(Enumerable.Repeat("/Type /Page /Parent 2 0 R /MediaBox [0 0 200 200]", pages)).ToList();
            var sb = new StringBuilder("%PDF-1.4\n");
            string xref = $"xref\n0 {objs.Count + 1}\n0000000000 65535 f \n";
            // Each xref offset is the buffer length taken just before its object is appended. The
            // text is all ASCII, so characters equal bytes when written. Offsets are padded to the
            // 10 digits that xref entries need.
            for (int i = 0; i < objs.Count; i++) { xref += $"{sb.Length:D10} 00000 n \n"; sb.Append($"{i + 1} 0 obj\n<< {objs[i]} >>\nendobj\n"); }
            // {sb.Length} is read while this string is built, before Append runs, so startxref
            // points at where the xref section starts.
            sb.Append($"{xref}trailer\n<< /Size {objs.Count + 1} /Root 1 0 R >>\nstartxref\n{sb.Length}\n%%EOF\n");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllText(path, sb.ToString());
            return path;
        }

        static DataTable Docs(string sql, string pdf = null) =>
            new Database().queryDocs(sql, new MySqlParameter("@Image", pdf == null ? null : File.ReadAllBytes(pdf)));
        static byte[] Stored(int id) => (byte[])Docs("SELECT Image FROM tblemployeedocuments WHERE ID = " + id).Rows[0]["Image"];
        static DataRow MainRow() => Db.Query("SELECT * FROM tblemployeedocuments").Rows[0];

        // One employee, two document types, (with pdf) one stored document of type 1; then Employee
        // > Documents.
        static frmEmployeeDocuments OpenDocuments(string pdf = null)
        {
            Db.Reset("tblemployee", "tblemployeedocuments", "tblemployeedocuments_setup_static");
            // Db.Reset does not touch the documents store, so that store is truncated here as
            // well. Truncating resets auto-increment, so the next image gets ID 1.
            Docs("TRUNCATE TABLE tblemployeedocuments");
            Db.Exec("INSERT INTO tblemployee (EmployeeId, Lastname, Firstname) VALUES ('1001', 'Cruz', 'Ana')",
                "INSERT INTO tblemployeedocuments_setup_static (Name) VALUES ('PDS'), ('Diploma')");
            if (pdf != null)
            {
                Docs("INSERT INTO tblemployeedocuments (Image) VALUES (@Image)", pdf);
                // Docs_ID 1 points at the image row just stored.
                Db.Exec("INSERT INTO tblemployeedocuments (Employee_ID, Docs_ID, DocType_ID, Description) VALUES (1, 1, 1, 'Old')");
            }
            Gui.SignIn().btnEmployee.PerformClick();
            Click(Gui.Open<frmEmployee>(), "btnDocuments");
            return Gui.Open<frmEmployeeDocuments>();
        }

        // A choice (VIEW, UPDATE, UPDATE-INFO) in the grid's row combo on the focused row.
        static void Choose(frmEmployeeDocuments docs, string action) =>
            Gui.Field<RepositoryItemComboBox>(docs, "repositoryItemComboBox1").RaiseSelectedValueChanged(action);

        [Fact]
        public void AddStoresThePdfAndNeedsAFile()
        {
            Gui.Run(() =>
            {
                frmEmployeeDocuments docs = OpenDocuments();
                string pdf = Pdf(1);
                // The first try sets only a document type and picks no file. It should stop at the
                // validation message.
                List<string> messages = Gui.Dialogs(() => Click(docs, "btnAdd"), f =>
                {
                    Gui.Field<LookUpEdit>(f, "lookUpDocType").EditValue = 2;
                    Click(f, "btnSave");
                });
                Assert.Equal(new[] { "Please select a document type and a PDF file." }, messages);

                Gui.Dialogs(() => Click(docs, "btnAdd"), f =>
                {
                    Gui.Field<LookUpEdit>(f, "lookUpDocType").EditValue = 2;
                    Gui.Field<TextEdit>(f, "txtDescription").Text = "College";
                    Gui.PickFile(pdf, ((frmEmployeeDocumentsAdd)f).btnAdd.PerformClick);
                    Click(f, "btnSave");
                });
                DataRow row = MainRow();
                // Employee 1 is the only seeded employee. Docs_ID is 1 because the store was
                // truncated and the failed try inserted nothing.
                Assert.Equal(new object[] { 1, 1, 2, "College" }, new[] { row["Employee_ID"], row["Docs_ID"], row["DocType_ID"], row["Description"] });
                Assert.Equal(File.ReadAllBytes(pdf), Stored(1));
                Assert.Equal(1, View(docs).RowCount); // reloaded; the try without a file saved nothing
            });
        }

        [Fact]
        public void ViewShowsTheStoredPdf()
        {
            Gui.Run(() =>
            {
                Choose(OpenDocuments(Pdf(2)), "VIEW");
                // Single requires exactly one PDF viewer among all open forms.
                PdfViewer viewer = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<PdfViewer>()).Single();
                // Pdf(2) wrote two pages, so the viewer shows the stored file.
                Assert.Equal(2, viewer.PageCount);
                Assert.Equal(Stored(1), viewer.DocumentBytes);
            });
        }

        [Fact]
        public void UpdateChangesDescriptionAndReplacesThePdf()
        {
            Gui.Run(() =>
            {
                frmEmployeeDocuments docs = OpenDocuments(Pdf(1));
                string pdf = Pdf(2);
                Choose(docs, "UPDATE");
                frmEmployeeDocumentsAdd edit = Gui.Open<frmEmployeeDocumentsAdd>();
                Assert.Equal("Old", Gui.Field<TextEdit>(edit, "txtDescription").Text);
                Gui.Field<TextEdit>(edit, "txtDescription").Text = "New";
                // PickFile answers the file dialog that btnAdd opens.
                Gui.PickFile(pdf, edit.btnAdd.PerformClick);
                Click(edit, "btnSave");
                Assert.Equal("New", MainRow()["Description"]);
                // The new bytes are read back under the same ID 1, so the update replaced the
                // existing image row rather than adding another.
                Assert.Equal(File.ReadAllBytes(pdf), Stored(1));
                // The grid on the documents form is reloaded after saving.
                Assert.Equal("New", View(docs).GetRowCellValue(0, "Description"));
            });
        }

        [Fact]
        public void UpdateInfoChangesTypeOnly()
        {
            Gui.Run(() =>
            {
                string pdf = Pdf(1);
                Choose(OpenDocuments(pdf), "UPDATE-INFO");
                frmEmployeeDocumentsAdd edit = Gui.Open<frmEmployeeDocumentsAdd>();
                // In UPDATE-INFO mode the file button is disabled. After saving, the stored bytes
                // must still match the original PDF.
                Assert.False(edit.btnAdd.Enabled);
                Gui.Field<LookUpEdit>(edit, "lookUpDocType").EditValue = 2;
                Click(edit, "btnSave");
                Assert.Equal(2, MainRow()["DocType_ID"]);
                Assert.Equal(File.ReadAllBytes(pdf), Stored(1));
            });
        }

        [Fact]
        public void DocTypeSaveAddsAndRenames()
        {
            Gui.Run(() =>
            {
                Db.Reset("tblschooldocuments_setup_static");
                Db.Exec("INSERT INTO tblschooldocuments_setup_static (Name) VALUES ('Form 1')");
                Gui.Field<BarItem>(Gui.SignIn(), "barButtonDocTypeSchool").PerformClick();
                frmDocTypeSetup setup = Gui.Open<frmDocTypeSetup>();
                DataTable types = (DataTable)Gui.Field<GridControl>(setup, "gridControl1").DataSource;
                types.Rows[0]["Name"] = "Form 137";
                // The DBNull ID marks this row as new. The renamed row keeps its ID, so ordering
                // by ID gives the rename first.
                types.Rows.Add(DBNull.Value, "Form 138");
                Click(setup, "btnSave");
                Assert.Equal(new object[] { "Form 137", "Form 138" },
                    Db.Query("SELECT Name FROM tblschooldocuments_setup_static ORDER BY ID").Rows.Cast<DataRow>().Select(r => r["Name"]));
            });
        }

        [Fact]
        public void BackUpDocumentsWritesEachPdf()
        {
            Gui.Run(() =>
            {
                string pdf = Pdf(1), dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
                string[] kinds = { "Employee", "Training", "School" };
                // Each kind's store is emptied and given one image, which therefore has ID 1.
                foreach (string k in kinds) Docs($"TRUNCATE TABLE tbl{k}documents; INSERT INTO tbl{k}documents (Image) VALUES (@Image)", pdf);
                Form1 main = Gui.SignIn();
                List<string> messages = Gui.Dialogs(() =>
                {
                    Gui.Field<BarItem>(main, "btnBackUpDocs").PerformClick();
                    // The backup reports back by hiding barBackUp. This loop pumps messages until
                    // that happens or 30 seconds pass, so the success message is shown while
                    // Dialogs is still collecting.
                    for (DateTime end = DateTime.Now.AddSeconds(30); main.barBackUp.Visibility != BarItemVisibility.Never && DateTime.Now < end;) Application.DoEvents();
                }, f => { Gui.Field<FolderBrowserDialog>(f, "owner").SelectedPath = dir; f.AcceptButton.PerformClick(); }, DialogResult.Yes);
                Assert.Equal(new[] { "Do you want to backup the file to : " + dir, "Successfully Backup PDF files" }, messages);
                foreach (string k in kinds)
                    Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes($"{dir}/{k} Documents/{DateTime.Now:yyyyMM}/{k[0]}D1.pdf"));
            });
        }
    }
}
