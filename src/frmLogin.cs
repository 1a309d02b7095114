/*
 * Signs a user in and starts the session. The password is checked against a SHA-256 hash in the
 * database. The user's ID and type, a new log-in row's ID and the latest settings row are stored
 * in Database's static fields. The saved skin is applied, and a Form1 is built with the user's
 * granted ribbon items enabled and the admin page shown only to admins. After that this window is
 * hidden and the main one is shown.
 */
namespace LanmeVel
{
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Sign-in window. A good username and password sets the session on Database, records the
    /// log-in row, applies the user's saved skin and opens Form1 with the user's rights enabled.
    /// </summary>
    public class frmLogin : XtraForm
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        public TextEdit txtUsername;
        public TextEdit txtPassword;
        public SimpleButton btnLogin;
        private System.ComponentModel.IContainer components = null;

        public frmLogin()
        {
            this.InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Database database = new Database();
            // The password is hashed by MySQL's SHA2(…, 256) and compared with the stored value,
            // and both inputs go in as parameters. No match, including empty fields, shows the
            // message and leaves the form open.
            DataTable user = database.query("SELECT ID, UserType, Theme FROM tbluser WHERE Username = @Username AND Password = SHA2(@Password, 256)",
                new MySqlParameter("@Username", this.txtUsername.Text), new MySqlParameter("@Password", this.txtPassword.Text));
            if (user.Rows.Count == 0)
            {
                MessageBox.Show("Invalid username or password.");
                return;
            }

            Database.userId = Convert.ToInt32(user.Rows[0]["ID"]);
            Database.userType = user.Rows[0]["UserType"].ToString();
            // Both statements run in one command, so LAST_INSERT_ID returns the ID of this log row
            // and no other. It is kept in userLogsId for later use.
            DataTable log = database.query("INSERT INTO tbluserlogs (User_ID, LogIn) VALUES (@User_ID, CURRENT_TIMESTAMP()); SELECT LAST_INSERT_ID() AS ID",
                new MySqlParameter("@User_ID", Database.userId));
            Database.userLogsId = Convert.ToInt32(log.Rows[0]["ID"]);

            // The settings row with the highest ID is taken. Rows[0] requires tblsettings to have
            // at least one row.
            DataTable setting = database.query("SELECT ID, Basic, Phil FROM tblsettings ORDER BY ID DESC LIMIT 1");
            Database.setting = Convert.ToInt32(setting.Rows[0]["ID"]);
            Database.basic = setting.Rows[0]["Basic"].ToString();
            Database.phil = setting.Rows[0]["Phil"].ToString();

            string theme = user.Rows[0]["Theme"].ToString();
            // An empty Theme leaves the current skin unchanged.
            if (theme != "")
            {
                UserLookAndFeel.Default.SetSkinStyle(theme);
            }

            Form1 main = new Form1();
            main.lblUser.Caption = this.txtUsername.Text;
            DataTable rights = database.query("SELECT Form FROM tbluserrights WHERE User_ID = @User_ID", new MySqlParameter("@User_ID", Database.userId));
            // Each right's Form value is matched against ribbon item Names exactly, and a match
            // only sets Enabled to true. Items without a matching right are left as Form1 created
            // them.
            foreach (DataRow right in rights.Rows)
            {
                foreach (BarItem item in main.Ribbon.Items)
                {
                    if (item.Name == right["Form"].ToString())
                    {
                        item.Enabled = true;
                    }
                }
            }
            // Only the exact string "ADMIN" shows the admin page.
            main.rpageAdmin.Visible = Database.userType == "ADMIN";

            // Form1's Load runs on Show, after the rights have enabled its buttons.
            this.Hide();
            main.Show();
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
        /// AcceptButton lets Enter in either box trigger Login, and PasswordChar masks the password
        /// with asterisks.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.txtUsername = new TextEdit();
            this.txtPassword = new TextEdit();
            this.btnLogin = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 15);
            this.labelControl1.Text = "Username";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 15);
            this.labelControl2.Text = "Password";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(100, 24);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(180, 22);
            this.txtUsername.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(100, 58);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 22);
            this.txtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(180, 96);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 28);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(310, 145);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LanmeVel - Sign in";
            this.ResumeLayout(false);
        }
    }
}
