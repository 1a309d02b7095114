/*
 * Edits one employee document split across two databases: the PDF bytes go to the documents
 * database through queryDocs, and a main-database row holds employee, type, description and the
 * Docs_ID link. The caller sets EmployeeId, DocId and mode, calls loadUpdate for updates, then
 * shows the form; btnAdd only picks a file, and Save writes according to mode, then refreshes the
 * owner's list and closes.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Adds or updates one employee document. ADD stores the picked PDF in the documents database
    /// and a main-database row pointing at it; UPDATE changes type and description and replaces
    /// the PDF when a new one was picked (the caller disables btnAdd for UPDATE-INFO).
    /// </summary>
    public class frmEmployeeDocumentsAdd : XtraForm
    {
        public int EmployeeId;
        /// <summary>
        /// Main-database row ID; read by loadUpdate and by the UPDATE branch.
        /// </summary>
        public int DocId;
        /// <summary>
        /// Exactly "ADD" inserts; any other value, null included, takes the update branch.
        /// </summary>
        public string mode;
        public SimpleButton btnAdd;
        private frmEmployeeDocuments owner;
        /// <summary>
        /// Stays null until a PDF is picked; null means keep the stored file when updating.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Documents-database row ID, set only by loadUpdate; it stays 0 if loadUpdate was never
        /// called.
        /// </summary>
        private int docsId;
        private LabelControl labelControl1;
        private LookUpEdit lookUpDocType;
        private LabelControl labelControl2;
        private TextEdit txtDescription;
        private LabelControl lblFile;
        private SimpleButton btnSave;
        private System.ComponentModel.IContainer components = null;

        public frmEmployeeDocumentsAdd(frmEmployeeDocuments owner)
        {
            this.InitializeComponent();
            this.owner = owner;
            this.lookUpDocType.Properties.DataSource = new Database().query("SELECT ID, Name FROM tblemployeedocuments_setup_static ORDER BY Name");
        }

        /// <summary>Fills type and description from the main-database row DocId.</summary>
        public void loadUpdate()
        {
            DataTable tbl = new Database().query("SELECT Docs_ID, DocType_ID, Description FROM tblemployeedocuments WHERE ID = @ID",
                new MySqlParameter("@ID", this.DocId));
            // Rows[0] throws when DocId matches no row, so DocId must name an existing document.
            this.docsId = Convert.ToInt32(tbl.Rows[0]["Docs_ID"]);
            this.lookUpDocType.EditValue = tbl.Rows[0]["DocType_ID"];
            this.txtDescription.Text = tbl.Rows[0]["Description"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "PDF Files (*.pdf)|*.pdf";
            // Cancelling keeps any earlier pick.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.fileName = dialog.FileName;
                this.lblFile.Text = Path.GetFileName(this.fileName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Database database = new Database();
            // A cleared lookup becomes DBNull, so the parameter carries SQL NULL.
            object docType = this.lookUpDocType.EditValue ?? DBNull.Value;
            if (this.mode == "ADD")
            {
                if (this.fileName == null || docType == DBNull.Value)
                {
                    MessageBox.Show("Please select a document type and a PDF file.");
                    return;
                }
                // Both statements run as one command, so LAST_INSERT_ID returns the ID of this new
                // documents row, which the next insert stores as Docs_ID.
                DataTable doc = database.queryDocs("INSERT INTO tblemployeedocuments (Image) VALUES (@Image); SELECT LAST_INSERT_ID() AS ID",
                    new MySqlParameter("@Image", File.ReadAllBytes(this.fileName)));
                database.nonquery("INSERT INTO tblemployeedocuments (Employee_ID, Docs_ID, DocType_ID, Description, EntryDate) VALUES (@Employee_ID, @Docs_ID, @DocType_ID, @Description, NOW())",
                    new MySqlParameter("@Employee_ID", this.EmployeeId),
                    new MySqlParameter("@Docs_ID", Convert.ToInt32(doc.Rows[0]["ID"])),
                    new MySqlParameter("@DocType_ID", docType),
                    new MySqlParameter("@Description", this.txtDescription.Text));
            }
            else
            {
                // Unlike ADD, this branch has no type check, so an empty lookup writes NULL into
                // DocType_ID.
                database.nonquery("UPDATE tblemployeedocuments SET DocType_ID = @DocType_ID, Description = @Description WHERE ID = @ID",
                    new MySqlParameter("@DocType_ID", docType),
                    new MySqlParameter("@Description", this.txtDescription.Text),
                    new MySqlParameter("@ID", this.DocId));
                if (this.fileName != null)
                {
                    // Targets the documents database, keyed by docsId from loadUpdate rather than
                    // DocId.
                    database.queryDocs("UPDATE tblemployeedocuments SET Image = @Image WHERE ID = @ID",
                        new MySqlParameter("@Image", File.ReadAllBytes(this.fileName)),
                        new MySqlParameter("@ID", this.docsId));
                }
            }
            // Refreshes the owner's list so it shows the saved row.
            this.owner.frmEmployeeDocuments_Load(null, null);
            this.Close();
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
            this.labelControl1 = new LabelControl();
            this.lookUpDocType = new LookUpEdit();
            this.labelControl2 = new LabelControl();
            this.txtDescription = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.lblFile = new LabelControl();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 15);
            this.labelControl1.Text = "Document Type";
            // 
            // lookUpDocType
            // 
            this.lookUpDocType.Location = new System.Drawing.Point(120, 20);
            this.lookUpDocType.Name = "lookUpDocType";
            this.lookUpDocType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lookUpDocType.Properties.DisplayMember = "Name";
            this.lookUpDocType.Properties.ValueMember = "ID";
            this.lookUpDocType.Size = new System.Drawing.Size(260, 22);
            this.lookUpDocType.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 15);
            this.labelControl2.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(120, 54);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(260, 22);
            this.txtDescription.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(120, 88);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 28);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Select PDF";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(228, 94);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(150, 15);
            this.lblFile.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(280, 132);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmEmployeeDocumentsAdd
            // 
            this.ClientSize = new System.Drawing.Size(400, 176);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lookUpDocType);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmEmployeeDocumentsAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Employee Document";
            this.ResumeLayout(false);
        }
    }
}
