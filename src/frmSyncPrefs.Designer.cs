namespace EasyTask_Manager
{
    partial class frmSyncPrefs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtSyncID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSyncPWD = new System.Windows.Forms.TextBox();
            this.chkSyncEnabled = new System.Windows.Forms.CheckBox();
            this.chkSyncOutlook = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Email";
            // 
            // txtSyncID
            // 
            this.txtSyncID.Location = new System.Drawing.Point(85, 12);
            this.txtSyncID.Name = "txtSyncID";
            this.txtSyncID.Size = new System.Drawing.Size(227, 20);
            this.txtSyncID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Password";
            // 
            // txtSyncPWD
            // 
            this.txtSyncPWD.PasswordChar = '*';
            this.txtSyncPWD.Location = new System.Drawing.Point(85, 38);
            this.txtSyncPWD.Name = "txtSyncPWD";
            this.txtSyncPWD.Size = new System.Drawing.Size(227, 20);
            this.txtSyncPWD.TabIndex = 3;
            // 
            // chkSyncEnabled
            // 
            this.chkSyncEnabled.AutoSize = true;
            this.chkSyncEnabled.Location = new System.Drawing.Point(85, 66);
            this.chkSyncEnabled.Name = "chkSyncEnabled";
            this.chkSyncEnabled.TabIndex = 4;
            this.chkSyncEnabled.Text = "Enable online sync";
            this.chkSyncEnabled.UseVisualStyleBackColor = true;
            // 
            // chkSyncOutlook
            // 
            this.chkSyncOutlook.AutoSize = true;
            this.chkSyncOutlook.Location = new System.Drawing.Point(85, 92);
            this.chkSyncOutlook.Name = "chkSyncOutlook";
            this.chkSyncOutlook.TabIndex = 5;
            this.chkSyncOutlook.Text = "Sync with Outlook";
            this.chkSyncOutlook.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 129);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 129);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSyncPrefs
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 164);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkSyncOutlook);
            this.Controls.Add(this.chkSyncEnabled);
            this.Controls.Add(this.txtSyncPWD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSyncID);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSyncPrefs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sync Preferences";
            this.Load += new System.EventHandler(this.frmSyncPrefs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSyncID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSyncPWD;
        private System.Windows.Forms.CheckBox chkSyncEnabled;
        private System.Windows.Forms.CheckBox chkSyncOutlook;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
