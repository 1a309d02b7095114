/*
 * Lets the signed-in user replace their password with one UPDATE that both checks and changes it.
 * Save first compares the two new-password boxes, then sends the current and new passwords as
 * parameters and lets MySQL hash both with SHA2-256, matching user ID and stored hash in the same
 * statement; the row count returned decides which message appears.
 */
namespace LanmeVel
{
    using DevExpress.XtraEditors;
    using MySql.Data.MySqlClient;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Changes the signed-in user's password (Database.userId). The current password must match
    /// the stored one and the new one must be typed twice alike; else a message and nothing changes.
    /// </summary>
    public class frmChangePassword : XtraForm
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit txtCurrent;
        private TextEdit txtNew;
        private TextEdit txtConfirm;
        private SimpleButton btnSave;
        private System.ComponentModel.IContainer components = null;

        public frmChangePassword()
        {
            this.InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Ordinal, case-sensitive comparison made before any database call; two empty boxes
            // pass it.
            if (this.txtNew.Text != this.txtConfirm.Text)
            {
                MessageBox.Show("The new password and its confirmation differ.");
                return;
            }
            // Changes nothing when the current password is wrong.
            int changed = new Database().nonquery("UPDATE tbluser SET Password = SHA2(@New, 256) WHERE ID = @ID AND Password = SHA2(@Current, 256)",
                new MySqlParameter("@New", this.txtNew.Text), new MySqlParameter("@ID", Database.userId), new MySqlParameter("@Current", this.txtCurrent.Text));
            // Zero also results when Database.userId matches no row, and that case gets the same
            // message.
            if (changed == 0)
            {
                MessageBox.Show("The current password is wrong.");
                return;
            }
            MessageBox.Show("Password changed.");
            // The form closes only on success, so a wrong entry can be retyped.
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
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.txtCurrent = new TextEdit();
            this.txtNew = new TextEdit();
            this.txtConfirm = new TextEdit();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Current password";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "New password";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 95);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Confirm password";
            // 
            // txtCurrent
            // 
            this.txtCurrent.Location = new System.Drawing.Point(140, 24);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Properties.PasswordChar = '*';
            this.txtCurrent.Size = new System.Drawing.Size(180, 22);
            this.txtCurrent.TabIndex = 0;
            // 
            // txtNew
            // 
            this.txtNew.Location = new System.Drawing.Point(140, 58);
            this.txtNew.Name = "txtNew";
            this.txtNew.Properties.PasswordChar = '*';
            this.txtNew.Size = new System.Drawing.Size(180, 22);
            this.txtNew.TabIndex = 1;
            // 
            // txtConfirm
            // 
            this.txtConfirm.Location = new System.Drawing.Point(140, 92);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Properties.PasswordChar = '*';
            this.txtConfirm.Size = new System.Drawing.Size(180, 22);
            this.txtConfirm.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(220, 130);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmChangePassword
            // 
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(350, 180);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtConfirm);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.txtCurrent);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePassword";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Change Password";
            this.ResumeLayout(false);
        }
    }
}
