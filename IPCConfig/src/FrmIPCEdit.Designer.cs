namespace IPCConfig
{
    partial class FrmIPCEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.txbUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkbDID = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblIPCName = new DevComponents.DotNetBar.LabelX();
            this.txbIPCName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbUID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUser = new DevComponents.DotNetBar.LabelX();
            this.txbPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPwd = new DevComponents.DotNetBar.LabelX();
            this.txbIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblIP = new DevComponents.DotNetBar.LabelX();
            this.lblPort = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.BackColor = System.Drawing.Color.Black;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOK.Location = new System.Drawing.Point(338, 186);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.TextColor = System.Drawing.Color.White;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txbUser
            // 
            this.txbUser.Border.Class = "TextBoxBorder";
            this.txbUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbUser.Location = new System.Drawing.Point(89, 102);
            this.txbUser.Name = "txbUser";
            this.txbUser.PreventEnterBeep = true;
            this.txbUser.Size = new System.Drawing.Size(160, 23);
            this.txbUser.TabIndex = 3;
            // 
            // chkbDID
            // 
            this.chkbDID.AutoSize = true;
            this.chkbDID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbDID.Location = new System.Drawing.Point(16, 62);
            this.chkbDID.Name = "chkbDID";
            this.chkbDID.Size = new System.Drawing.Size(47, 20);
            this.chkbDID.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkbDID.TabIndex = 1;
            this.chkbDID.Text = "DID";
            this.chkbDID.TextColor = System.Drawing.Color.White;
            this.chkbDID.CheckedChanged += new System.EventHandler(this.chkbDID_CheckedChanged);
            // 
            // lblIPCName
            // 
            this.lblIPCName.AutoSize = true;
            this.lblIPCName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIPCName.Location = new System.Drawing.Point(16, 22);
            this.lblIPCName.Name = "lblIPCName";
            this.lblIPCName.Size = new System.Drawing.Size(31, 20);
            this.lblIPCName.TabIndex = 3;
            this.lblIPCName.Text = "名称";
            // 
            // txbIPCName
            // 
            this.txbIPCName.Border.Class = "TextBoxBorder";
            this.txbIPCName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbIPCName.Location = new System.Drawing.Point(89, 19);
            this.txbIPCName.Name = "txbIPCName";
            this.txbIPCName.PreventEnterBeep = true;
            this.txbIPCName.Size = new System.Drawing.Size(405, 23);
            this.txbIPCName.TabIndex = 0;
            // 
            // txbUID
            // 
            this.txbUID.Border.Class = "TextBoxBorder";
            this.txbUID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbUID.Location = new System.Drawing.Point(89, 59);
            this.txbUID.Name = "txbUID";
            this.txbUID.PreventEnterBeep = true;
            this.txbUID.Size = new System.Drawing.Size(405, 23);
            this.txbUID.TabIndex = 2;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUser.Location = new System.Drawing.Point(16, 105);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(44, 20);
            this.lblUser.TabIndex = 3;
            this.lblUser.Text = "用户名";
            // 
            // txbPwd
            // 
            this.txbPwd.Border.Class = "TextBoxBorder";
            this.txbPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbPwd.Location = new System.Drawing.Point(328, 102);
            this.txbPwd.Name = "txbPwd";
            this.txbPwd.PreventEnterBeep = true;
            this.txbPwd.Size = new System.Drawing.Size(166, 23);
            this.txbPwd.TabIndex = 4;
            this.txbPwd.UseSystemPasswordChar = true;
            // 
            // lblPwd
            // 
            this.lblPwd.AutoSize = true;
            this.lblPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd.Location = new System.Drawing.Point(255, 105);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(31, 20);
            this.lblPwd.TabIndex = 3;
            this.lblPwd.Text = "密码";
            // 
            // txbIP
            // 
            this.txbIP.Border.Class = "TextBoxBorder";
            this.txbIP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbIP.Location = new System.Drawing.Point(89, 143);
            this.txbIP.Name = "txbIP";
            this.txbIP.PreventEnterBeep = true;
            this.txbIP.Size = new System.Drawing.Size(160, 23);
            this.txbIP.TabIndex = 5;
            // 
            // txbPort
            // 
            this.txbPort.Border.Class = "TextBoxBorder";
            this.txbPort.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbPort.Location = new System.Drawing.Point(328, 143);
            this.txbPort.Name = "txbPort";
            this.txbPort.PreventEnterBeep = true;
            this.txbPort.Size = new System.Drawing.Size(166, 23);
            this.txbPort.TabIndex = 6;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIP.Location = new System.Drawing.Point(16, 146);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(17, 20);
            this.lblIP.TabIndex = 3;
            this.lblIP.Text = "IP";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPort.Location = new System.Drawing.Point(255, 146);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(31, 20);
            this.lblPort.TabIndex = 3;
            this.lblPort.Text = "端口";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.BackColor = System.Drawing.Color.Black;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(419, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextColor = System.Drawing.Color.White;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmIPCEdit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(519, 221);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblIPCName);
            this.Controls.Add(this.chkbDID);
            this.Controls.Add(this.txbUID);
            this.Controls.Add(this.txbPort);
            this.Controls.Add(this.txbPwd);
            this.Controls.Add(this.txbIPCName);
            this.Controls.Add(this.txbIP);
            this.Controls.Add(this.txbUser);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(535, 259);
            this.MinimumSize = new System.Drawing.Size(535, 259);
            this.Name = "FrmIPCEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmIPCEdit";
            this.Load += new System.EventHandler(this.FrmIPCEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.Controls.TextBoxX txbUser;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbDID;
        private DevComponents.DotNetBar.LabelX lblIPCName;
        private DevComponents.DotNetBar.Controls.TextBoxX txbIPCName;
        private DevComponents.DotNetBar.Controls.TextBoxX txbUID;
        private DevComponents.DotNetBar.LabelX lblUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txbPwd;
        private DevComponents.DotNetBar.LabelX lblPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txbIP;
        private DevComponents.DotNetBar.Controls.TextBoxX txbPort;
        private DevComponents.DotNetBar.LabelX lblIP;
        private DevComponents.DotNetBar.LabelX lblPort;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
