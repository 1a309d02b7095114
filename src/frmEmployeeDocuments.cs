/*
 * Shows one employee's personal details and the list of documents on file, and gates the document
 * actions by the current user's rights. The constructor reads the rights row for the user and this
 * form, enabling the ADD button and filling the per-row action drop-down. On load, EmployeeId
 * drives two queries: one fills the read-only header fields and one binds the document grid. The
 * ADD button and the drop-down choices open frmEmployeeDocumentsAdd or DocsViewer for the focused
 * grid row.
 */
namespace LanmeVel
{
    using DevExpress.Utils;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmEmployeeDocuments : XtraForm
    {
        /// <summary>
        /// Must be set before the form loads, because both load queries filter on it.
        /// </summary>
        public int EmployeeId;
        private GroupControl groupControl3;
        private GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonUpload;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonDownload;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        public TextEdit txtAgencyID;
        private LabelControl labelControl2;
        public TextEdit txtDeployment;
        private LabelControl lblDeployment;
        public TextEdit txtItemNo;
        private LabelControl labelControl3;
        public TextEdit txtMiddlename;
        private LabelControl labelControl1;
        public TextEdit txtFirstname;
        private LabelControl labelControl15;
        public TextEdit txtLastname;
        private LabelControl labelControl16;
        private SimpleButton btnAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.ComponentModel.IContainer components = null;

        public frmEmployeeDocuments()
        {
            // Runs first so that btnAdd and repositoryItemComboBox1 exist before the rights row
            // configures them.
            this.InitializeComponent();
            Database database = new Database();
            string strQuery = " SELECT *  FROM tbluserrights  WHERE User_ID = " + Database.userId + " AND Form = 'HR_Employee_Documents'";
            DataTable table = database.query(strQuery);
            // The ADD column must hold a boolean, and at least one rights row must exist, or this
            // indexing throws. The designer starts the button disabled, so it stays off unless
            // this value is true.
            this.btnAdd.Enabled = (bool) table.Rows[0]["ADD"];
            // Access is a comma-separated list, so "VIEW,UPDATE" gives the two drop-down items
            // VIEW and UPDATE. Only VIEW, UPDATE and UPDATE-INFO are acted on in the selection
            // handler.
            string[] access = table.Rows[0]["Access"].ToString().Split(new char[] { ',' });
            this.repositoryItemComboBox1.Items.AddRange(access);
        }

        public void frmEmployeeDocuments_Load(object sender, EventArgs e)
        {
            Database database = new Database();
            string strEmployeeQuery = " SELECT \r\n                       E.Lastname \r\n                      ,E.Firstname \r\n                      ,E.Middlename \r\n                      ,E.EmployeeId\r\n                      ,I.Name as ItemNo\r\n                      ,S.Name as Deployment\r\n                    FROM tblemployee E\r\n                    LEFT JOIN tblItem I ON I.Employee_ID = E.ID\r\n                    LEFT JOIN tblSchool S ON S.ID = E.School_ID \r\n                    WHERE E.ID = {0} ";
            // Only the first returned row is read, so an employee with several joined items shows
            // the first one's name.
            DataTable table = database.query(string.Format(strEmployeeQuery, this.EmployeeId));
            this.txtLastname.Text = table.Rows[0]["Lastname"].ToString();
            this.txtFirstname.Text = table.Rows[0]["Firstname"].ToString();
            this.txtMiddlename.Text = table.Rows[0]["Middlename"].ToString();
            this.txtAgencyID.Text = table.Rows[0]["EmployeeId"].ToString();
            this.txtItemNo.Text = table.Rows[0]["ItemNo"].ToString();
            this.txtDeployment.Text = table.Rows[0]["Deployment"].ToString();
            // The LEFT JOIN keeps documents whose type ID has no setup entry, leaving DocumentType
            // empty for them.
            string strQuery = " SELECT \r\n                      D.ID\r\n                     ,D.Docs_ID\r\n                     ,T.Name AS DocumentType\r\n                     ,D.Description\r\n                     ,D.EntryDate\r\n                     FROM tblemployeedocuments D\r\n                     LEFT JOIN tblemployeedocuments_setup_static T\r\n                          ON T.ID = D.DocType_ID\r\n                     WHERE D.Employee_ID = {0}";
            DataTable source = database.query(string.Format(strQuery, this.EmployeeId));
            // Docs_ID is bound but its column is not visible, so it is still readable by the VIEW
            // action.
            this.gridControl1.DataSource = source;
            this.gridView1.BestFitColumns();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing this gives the child form a reference back to this list.
            frmEmployeeDocumentsAdd add = new frmEmployeeDocumentsAdd(this) {
                EmployeeId = this.EmployeeId,
                mode = "ADD",
                Text = "ADD Documents"
            };
            // Modal, so the child is disposed only after the user closes it.
            add.ShowDialog();
            add.Dispose();
        }

        private void repositoryItemComboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The sender is the in-place grid editor, not the repository item, and its value
                // is the chosen action text.
                ComboBoxEdit edit = (ComboBoxEdit) sender;
                switch (edit.EditValue.ToString())
                {
                    case "VIEW":
                        // The casts need the focused row to hold Int32 values; any failure,
                        // including no focused row, lands in the catch below.
                        DocsViewer.view((int) this.gridView1.GetFocusedRowCellValue("Docs_ID"), "tblemployeedocuments");
                        break;

                    case "UPDATE":
                    {
                        frmEmployeeDocumentsAdd update = new frmEmployeeDocumentsAdd(this) {
                            DocId = (int) this.gridView1.GetFocusedRowCellValue("ID"),
                            EmployeeId = this.EmployeeId,
                            mode = "UPDATE"
                        };
                        // Shown non-modally before loadUpdate fills it with the focused document's
                        // data.
                        update.Show();
                        update.loadUpdate();
                        break;
                    }
                    case "UPDATE-INFO":
                    {
                        frmEmployeeDocumentsAdd updateInfo = new frmEmployeeDocumentsAdd(this) {
                            DocId = (int) this.gridView1.GetFocusedRowCellValue("ID"),
                            EmployeeId = this.EmployeeId,
                            mode = "UPDATE"
                        };
                        // Same UPDATE mode as above, but with the child's ADD button disabled.
                        updateInfo.btnAdd.Enabled = false;
                        updateInfo.Show();
                        updateInfo.loadUpdate();
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                // Shows the exception message instead of letting the error escape the event
                // handler.
                MessageBox.Show(exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header and grid layout, and attaches the Load, ADD click and drop-down
        /// selection handlers. Each BeginInit call is paired with an EndInit after all properties
        /// are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeDocuments));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject appearance = new SerializableAppearanceObject();
            SerializableAppearanceObject defaultAppearance = new SerializableAppearanceObject();
            SerializableAppearanceObject hotAppearance = new SerializableAppearanceObject();
            SerializableAppearanceObject pressedAppearance = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject13 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject14 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject15 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject16 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions5 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject17 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject18 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject19 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject20 = new SerializableAppearanceObject();
            this.groupControl3 = new GroupControl();
            this.txtAgencyID = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txtDeployment = new TextEdit();
            this.lblDeployment = new LabelControl();
            this.txtItemNo = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.txtMiddlename = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.txtFirstname = new TextEdit();
            this.labelControl15 = new LabelControl();
            this.txtLastname = new TextEdit();
            this.labelControl16 = new LabelControl();
            this.groupControl5 = new GroupControl();
            this.btnAdd = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDownload = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonUpload = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((ISupportInitialize) this.groupControl3).BeginInit();
            this.groupControl3.SuspendLayout();
            ((ISupportInitialize) this.txtAgencyID.Properties).BeginInit();
            ((ISupportInitialize) this.txtDeployment.Properties).BeginInit();
            ((ISupportInitialize) this.txtItemNo.Properties).BeginInit();
            ((ISupportInitialize) this.txtMiddlename.Properties).BeginInit();
            ((ISupportInitialize) this.txtFirstname.Properties).BeginInit();
            ((ISupportInitialize) this.txtLastname.Properties).BeginInit();
            ((ISupportInitialize) this.groupControl5).BeginInit();
            this.groupControl5.SuspendLayout();
            ((ISupportInitialize) this.gridControl1).BeginInit();
            ((ISupportInitialize) this.gridView1).BeginInit();
            ((ISupportInitialize) this.repositoryItemButtonDownload).BeginInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit3).BeginInit();
            ((ISupportInitialize) this.repositoryItemComboBox1).BeginInit();
            ((ISupportInitialize) this.repositoryItemLookUpEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemButtonUpload).BeginInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit2).BeginInit();
            this.SuspendLayout();
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.txtAgencyID);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.txtDeployment);
            this.groupControl3.Controls.Add(this.lblDeployment);
            this.groupControl3.Controls.Add(this.txtItemNo);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.txtMiddlename);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.txtFirstname);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.txtLastname);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Location = new System.Drawing.Point(13, 11);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(796, 120);
            this.groupControl3.TabIndex = 30;
            this.groupControl3.Text = "Personal Information";
            this.txtAgencyID.Location = new System.Drawing.Point(526, 87);
            this.txtAgencyID.Name = "txtAgencyID";
            this.txtAgencyID.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtAgencyID.Properties.Appearance.Options.UseFont = true;
            this.txtAgencyID.Properties.ReadOnly = true;
            this.txtAgencyID.Size = new System.Drawing.Size(233, 22);
            this.txtAgencyID.TabIndex = 40;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(426, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Agency ID";
            this.txtDeployment.Location = new System.Drawing.Point(526, 61);
            this.txtDeployment.Name = "txtDeployment";
            this.txtDeployment.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDeployment.Properties.Appearance.Options.UseFont = true;
            this.txtDeployment.Properties.ReadOnly = true;
            this.txtDeployment.Size = new System.Drawing.Size(233, 22);
            this.txtDeployment.TabIndex = 37;
            this.lblDeployment.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.lblDeployment.Appearance.Options.UseFont = true;
            this.lblDeployment.Location = new System.Drawing.Point(426, 65);
            this.lblDeployment.Name = "lblDeployment";
            this.lblDeployment.Size = new System.Drawing.Size(69, 13);
            this.lblDeployment.TabIndex = 39;
            this.lblDeployment.Text = "Deployment";
            this.txtItemNo.Location = new System.Drawing.Point(526, 33);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtItemNo.Properties.Appearance.Options.UseFont = true;
            this.txtItemNo.Properties.ReadOnly = true;
            this.txtItemNo.Size = new System.Drawing.Size(233, 22);
            this.txtItemNo.TabIndex = 36;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(426, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "Item No";
            this.txtMiddlename.Location = new System.Drawing.Point(136, 86);
            this.txtMiddlename.Name = "txtMiddlename";
            this.txtMiddlename.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtMiddlename.Properties.Appearance.Options.UseFont = true;
            this.txtMiddlename.Properties.ReadOnly = true;
            this.txtMiddlename.Size = new System.Drawing.Size(233, 22);
            this.txtMiddlename.TabIndex = 34;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(26, 90);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "Middlename";
            this.txtFirstname.Location = new System.Drawing.Point(136, 59);
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFirstname.Properties.Appearance.Options.UseFont = true;
            this.txtFirstname.Properties.ReadOnly = true;
            this.txtFirstname.Size = new System.Drawing.Size(233, 22);
            this.txtFirstname.TabIndex = 31;
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(26, 63);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(56, 13);
            this.labelControl15.TabIndex = 33;
            this.labelControl15.Text = "Firstname";
            this.txtLastname.Location = new System.Drawing.Point(136, 31);
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLastname.Properties.Appearance.Options.UseFont = true;
            this.txtLastname.Properties.ReadOnly = true;
            this.txtLastname.Size = new System.Drawing.Size(233, 22);
            this.txtLastname.TabIndex = 30;
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(26, 36);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(55, 13);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "Lastname";
            this.groupControl5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.Controls.Add(this.btnAdd);
            this.groupControl5.Controls.Add(this.gridControl1);
            this.groupControl5.Location = new System.Drawing.Point(12, 136);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(797, 300);
            this.groupControl5.TabIndex = 29;
            this.groupControl5.Text = "Documents";
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Enabled = false;
            this.btnAdd.ImageOptions.SvgImage = (SvgImage) resources.GetObject("btnAdd.ImageOptions.SvgImage");
            this.btnAdd.Location = new System.Drawing.Point(692, 260);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 35);
            this.btnAdd.TabIndex = 32;
            this.btnAdd.Text = "ADD";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Location = new System.Drawing.Point(5, 25);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpEdit1, this.repositoryItemButtonEdit1, this.repositoryItemButtonUpload, this.repositoryItemButtonDownload, this.repositoryItemButtonEdit2, this.repositoryItemButtonEdit3, this.repositoryItemComboBox1 });
            this.gridControl1.Size = new System.Drawing.Size(787, 229);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 8.25f);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = VertAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 8.25f);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn10, this.gridColumn11, this.gridColumn6, this.gridColumn2, this.gridColumn4, this.gridColumn3, this.gridColumn5 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 37;
            this.gridColumn10.Caption = "DOCUMENT TYPE";
            this.gridColumn10.FieldName = "DocumentType";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 97;
            this.gridColumn11.Caption = "DESCRIPTION";
            this.gridColumn11.FieldName = "Description";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 70;
            this.gridColumn6.Caption = "DATE";
            this.gridColumn6.FieldName = "EntryDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn2.Caption = "Docs_ID";
            this.gridColumn2.FieldName = "Docs_ID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Caption = "Download";
            this.gridColumn4.ColumnEdit = this.repositoryItemButtonDownload;
            this.gridColumn4.FieldName = "Leave";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Width = 101;
            this.repositoryItemButtonDownload.AutoHeight = false;
            editorButtonImageOptions1.Image = (Image) resources.GetObject("editorButtonImageOptions1.Image");
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            appearance.Options.UseImage = true;
            appearance.Options.UseTextOptions = true;
            defaultAppearance.Options.UseImage = true;
            defaultAppearance.Options.UseTextOptions = true;
            hotAppearance.Options.UseImage = true;
            hotAppearance.Options.UseTextOptions = true;
            pressedAppearance.Options.UseImage = true;
            pressedAppearance.Options.UseTextOptions = true;
            this.repositoryItemButtonDownload.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "download", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), appearance, defaultAppearance, hotAppearance, pressedAppearance, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.repositoryItemButtonDownload.Name = "repositoryItemButtonDownload";
            this.repositoryItemButtonDownload.TextEditStyle = TextEditStyles.HideTextEditor;
            this.gridColumn3.Caption = "View";
            this.gridColumn3.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn3.Name = "gridColumn3";
            this.repositoryItemButtonEdit3.AutoHeight = false;
            editorButtonImageOptions2.Image = (Image) resources.GetObject("editorButtonImageOptions2.Image");
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "View", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = TextEditStyles.HideTextEditor;
            this.gridColumn5.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 32;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemComboBox1.SelectedValueChanged += new EventHandler(this.repositoryItemComboBox1_SelectedValueChanged);
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions3.Image = (Image) resources.GetObject("editorButtonImageOptions3.Image");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemButtonUpload.AutoHeight = false;
            editorButtonImageOptions4.Image = (Image) resources.GetObject("editorButtonImageOptions4.Image");
            editorButtonImageOptions4.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            serializableAppearanceObject13.Image = (Image) resources.GetObject("serializableAppearanceObject13.Image");
            serializableAppearanceObject13.Options.UseImage = true;
            serializableAppearanceObject13.Options.UseTextOptions = true;
            serializableAppearanceObject14.Image = (Image) resources.GetObject("serializableAppearanceObject14.Image");
            serializableAppearanceObject14.Options.UseImage = true;
            serializableAppearanceObject14.Options.UseTextOptions = true;
            serializableAppearanceObject15.Image = (Image) resources.GetObject("serializableAppearanceObject15.Image");
            serializableAppearanceObject15.Options.UseImage = true;
            serializableAppearanceObject15.Options.UseTextOptions = true;
            serializableAppearanceObject16.Image = (Image) resources.GetObject("serializableAppearanceObject16.Image");
            serializableAppearanceObject16.Options.UseImage = true;
            serializableAppearanceObject16.Options.UseTextOptions = true;
            this.repositoryItemButtonUpload.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "upload", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.repositoryItemButtonUpload.Name = "repositoryItemButtonUpload";
            this.repositoryItemButtonUpload.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions5.Image = (Image) resources.GetObject("editorButtonImageOptions5.Image");
            editorButtonImageOptions5.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = TextEditStyles.HideTextEditor;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 447);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl5);
            this.Name = "frmEmployeeDocuments";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Employee Documents";
            this.Load += new EventHandler(this.frmEmployeeDocuments_Load);
            ((ISupportInitialize) this.groupControl3).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((ISupportInitialize) this.txtAgencyID.Properties).EndInit();
            ((ISupportInitialize) this.txtDeployment.Properties).EndInit();
            ((ISupportInitialize) this.txtItemNo.Properties).EndInit();
            ((ISupportInitialize) this.txtMiddlename.Properties).EndInit();
            ((ISupportInitialize) this.txtFirstname.Properties).EndInit();
            ((ISupportInitialize) this.txtLastname.Properties).EndInit();
            ((ISupportInitialize) this.groupControl5).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((ISupportInitialize) this.gridControl1).EndInit();
            ((ISupportInitialize) this.gridView1).EndInit();
            ((ISupportInitialize) this.repositoryItemButtonDownload).EndInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit3).EndInit();
            ((ISupportInitialize) this.repositoryItemComboBox1).EndInit();
            ((ISupportInitialize) this.repositoryItemLookUpEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemButtonUpload).EndInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit2).EndInit();
            this.ResumeLayout(false);
        }
    }
}
