using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.ProcessPower.PnPSqlServerSignIn;

namespace Autodesk.ProcessPower.ProjectManager.Internal
{
    partial class frmSqlServerSignIn
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label m_label_username;
        private System.Windows.Forms.TextBox m_textBox_username;
        private System.Windows.Forms.Label m_label_pwd;
        private System.Windows.Forms.TextBox m_textBox_pwd;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.Button m_btnSignin;
        private System.Windows.Forms.TextBox m_textBox_ProjName;
        private System.Windows.Forms.Label m_label_projName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSqlServerSignIn));
            this.m_label_username = new System.Windows.Forms.Label();
            this.m_textBox_username = new System.Windows.Forms.TextBox();
            this.m_label_pwd = new System.Windows.Forms.Label();
            this.m_textBox_pwd = new System.Windows.Forms.TextBox();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_btnSignin = new System.Windows.Forms.Button();
            this.m_textBox_ProjName = new System.Windows.Forms.TextBox();
            this.m_label_projName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_label_username
            // 
            resources.ApplyResources(this.m_label_username, "m_label_username");
            this.m_label_username.Name = "m_label_username";
            // 
            // m_textBox_username
            // 
            resources.ApplyResources(this.m_textBox_username, "m_textBox_username");
            this.m_textBox_username.Name = "m_textBox_username";
            // 
            // m_label_pwd
            // 
            resources.ApplyResources(this.m_label_pwd, "m_label_pwd");
            this.m_label_pwd.Name = "m_label_pwd";
            // 
            // m_textBox_pwd
            // 
            resources.ApplyResources(this.m_textBox_pwd, "m_textBox_pwd");
            this.m_textBox_pwd.Name = "m_textBox_pwd";
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_btnSignin
            // 
            resources.ApplyResources(this.m_btnSignin, "m_btnSignin");
            this.m_btnSignin.Name = "m_btnSignin";
            this.m_btnSignin.UseVisualStyleBackColor = true;
            this.m_btnSignin.Click += new System.EventHandler(this.m_btnSignin_Click);
            // 
            // m_textBox_ProjName
            // 
            resources.ApplyResources(this.m_textBox_ProjName, "m_textBox_ProjName");
            this.m_textBox_ProjName.Name = "m_textBox_ProjName";
            this.m_textBox_ProjName.ReadOnly = true;
            // 
            // m_label_projName
            // 
            resources.ApplyResources(this.m_label_projName, "m_label_projName");
            this.m_label_projName.Name = "m_label_projName";
            // 
            // frmSqlServerSignIn
            // 
            this.AcceptButton = this.m_btnSignin;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_textBox_ProjName);
            this.Controls.Add(this.m_label_projName);
            this.Controls.Add(this.m_btnSignin);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_textBox_pwd);
            this.Controls.Add(this.m_label_pwd);
            this.Controls.Add(this.m_textBox_username);
            this.Controls.Add(this.m_label_username);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSqlServerSignIn";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
