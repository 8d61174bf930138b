namespace IPCConfig.Device
{
    partial class UCEMail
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.chkbSSL = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSet = new DevComponents.DotNetBar.ButtonX();
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.txbReceiver4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbReceiver3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbReceiver2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbReceiver1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbSender = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbServer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblReceiver1 = new DevComponents.DotNetBar.LabelX();
            this.lblSender = new DevComponents.DotNetBar.LabelX();
            this.lblPwd = new DevComponents.DotNetBar.LabelX();
            this.lblUser = new DevComponents.DotNetBar.LabelX();
            this.lblPort = new DevComponents.DotNetBar.LabelX();
            this.lblServer = new DevComponents.DotNetBar.LabelX();
            this.integerInputPort = new DevComponents.Editors.IntegerInput();
            this.lblReceiver2 = new DevComponents.DotNetBar.LabelX();
            this.lblReceiver3 = new DevComponents.DotNetBar.LabelX();
            this.lblReceiver4 = new DevComponents.DotNetBar.LabelX();
            this.cbServerType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPort)).BeginInit();
            this.SuspendLayout();
            // 
            // chkbSSL
            // 
            this.chkbSSL.AutoSize = true;
            this.chkbSSL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbSSL.Location = new System.Drawing.Point(15, 342);
            this.chkbSSL.Name = "chkbSSL";
            this.chkbSSL.Size = new System.Drawing.Size(45, 20);
            this.chkbSSL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbSSL.TabIndex = 50;
            this.chkbSSL.Text = "SSL";
            this.chkbSSL.TextColor = System.Drawing.Color.White;
            // 
            // btnSet
            // 
            this.btnSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSet.BackColor = System.Drawing.Color.Black;
            this.btnSet.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSet.Location = new System.Drawing.Point(96, 15);
            this.btnSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSet.TabIndex = 10;
            this.btnSet.Text = "设置";
            this.btnSet.TextColor = System.Drawing.Color.White;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnGet
            // 
            this.btnGet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGet.BackColor = System.Drawing.Color.Black;
            this.btnGet.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnGet.Location = new System.Drawing.Point(15, 15);
            this.btnGet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGet.TabIndex = 9;
            this.btnGet.Text = "获取";
            this.btnGet.TextColor = System.Drawing.Color.White;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txbReceiver4
            // 
            this.txbReceiver4.BackColor = System.Drawing.Color.White;
            this.txbReceiver4.Border.Class = "TextBoxBorder";
            this.txbReceiver4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbReceiver4.DisabledBackColor = System.Drawing.Color.White;
            this.txbReceiver4.ForeColor = System.Drawing.Color.Black;
            this.txbReceiver4.Location = new System.Drawing.Point(96, 305);
            this.txbReceiver4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbReceiver4.Name = "txbReceiver4";
            this.txbReceiver4.PreventEnterBeep = true;
            this.txbReceiver4.Size = new System.Drawing.Size(203, 23);
            this.txbReceiver4.TabIndex = 8;
            // 
            // txbReceiver3
            // 
            this.txbReceiver3.BackColor = System.Drawing.Color.White;
            this.txbReceiver3.Border.Class = "TextBoxBorder";
            this.txbReceiver3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbReceiver3.DisabledBackColor = System.Drawing.Color.White;
            this.txbReceiver3.ForeColor = System.Drawing.Color.Black;
            this.txbReceiver3.Location = new System.Drawing.Point(96, 274);
            this.txbReceiver3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbReceiver3.Name = "txbReceiver3";
            this.txbReceiver3.PreventEnterBeep = true;
            this.txbReceiver3.Size = new System.Drawing.Size(203, 23);
            this.txbReceiver3.TabIndex = 7;
            // 
            // txbReceiver2
            // 
            this.txbReceiver2.BackColor = System.Drawing.Color.White;
            this.txbReceiver2.Border.Class = "TextBoxBorder";
            this.txbReceiver2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbReceiver2.DisabledBackColor = System.Drawing.Color.White;
            this.txbReceiver2.ForeColor = System.Drawing.Color.Black;
            this.txbReceiver2.Location = new System.Drawing.Point(96, 243);
            this.txbReceiver2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbReceiver2.Name = "txbReceiver2";
            this.txbReceiver2.PreventEnterBeep = true;
            this.txbReceiver2.Size = new System.Drawing.Size(203, 23);
            this.txbReceiver2.TabIndex = 6;
            // 
            // txbReceiver1
            // 
            this.txbReceiver1.BackColor = System.Drawing.Color.White;
            this.txbReceiver1.Border.Class = "TextBoxBorder";
            this.txbReceiver1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbReceiver1.DisabledBackColor = System.Drawing.Color.White;
            this.txbReceiver1.ForeColor = System.Drawing.Color.Black;
            this.txbReceiver1.Location = new System.Drawing.Point(96, 212);
            this.txbReceiver1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbReceiver1.Name = "txbReceiver1";
            this.txbReceiver1.PreventEnterBeep = true;
            this.txbReceiver1.Size = new System.Drawing.Size(203, 23);
            this.txbReceiver1.TabIndex = 5;
            // 
            // txbSender
            // 
            this.txbSender.BackColor = System.Drawing.Color.White;
            this.txbSender.Border.Class = "TextBoxBorder";
            this.txbSender.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbSender.DisabledBackColor = System.Drawing.Color.White;
            this.txbSender.ForeColor = System.Drawing.Color.Black;
            this.txbSender.Location = new System.Drawing.Point(96, 181);
            this.txbSender.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbSender.Name = "txbSender";
            this.txbSender.PreventEnterBeep = true;
            this.txbSender.Size = new System.Drawing.Size(203, 23);
            this.txbSender.TabIndex = 4;
            // 
            // txbPwd
            // 
            this.txbPwd.BackColor = System.Drawing.Color.White;
            this.txbPwd.Border.Class = "TextBoxBorder";
            this.txbPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbPwd.DisabledBackColor = System.Drawing.Color.White;
            this.txbPwd.ForeColor = System.Drawing.Color.Black;
            this.txbPwd.Location = new System.Drawing.Point(96, 150);
            this.txbPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbPwd.Name = "txbPwd";
            this.txbPwd.PreventEnterBeep = true;
            this.txbPwd.Size = new System.Drawing.Size(203, 23);
            this.txbPwd.TabIndex = 3;
            this.txbPwd.UseSystemPasswordChar = true;
            // 
            // txbUser
            // 
            this.txbUser.BackColor = System.Drawing.Color.White;
            this.txbUser.Border.Class = "TextBoxBorder";
            this.txbUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbUser.DisabledBackColor = System.Drawing.Color.White;
            this.txbUser.ForeColor = System.Drawing.Color.Black;
            this.txbUser.Location = new System.Drawing.Point(96, 119);
            this.txbUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbUser.Name = "txbUser";
            this.txbUser.PreventEnterBeep = true;
            this.txbUser.Size = new System.Drawing.Size(203, 23);
            this.txbUser.TabIndex = 2;
            // 
            // txbServer
            // 
            this.txbServer.BackColor = System.Drawing.Color.White;
            this.txbServer.Border.Class = "TextBoxBorder";
            this.txbServer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbServer.DisabledBackColor = System.Drawing.Color.White;
            this.txbServer.ForeColor = System.Drawing.Color.Black;
            this.txbServer.Location = new System.Drawing.Point(96, 57);
            this.txbServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbServer.Name = "txbServer";
            this.txbServer.PreventEnterBeep = true;
            this.txbServer.Size = new System.Drawing.Size(203, 23);
            this.txbServer.TabIndex = 0;
            // 
            // lblReceiver1
            // 
            this.lblReceiver1.AutoSize = true;
            this.lblReceiver1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceiver1.ForeColor = System.Drawing.Color.White;
            this.lblReceiver1.Location = new System.Drawing.Point(15, 212);
            this.lblReceiver1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReceiver1.Name = "lblReceiver1";
            this.lblReceiver1.Size = new System.Drawing.Size(44, 20);
            this.lblReceiver1.TabIndex = 34;
            this.lblReceiver1.Text = "接收者";
            // 
            // lblSender
            // 
            this.lblSender.AutoSize = true;
            this.lblSender.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSender.ForeColor = System.Drawing.Color.White;
            this.lblSender.Location = new System.Drawing.Point(15, 181);
            this.lblSender.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSender.Name = "lblSender";
            this.lblSender.Size = new System.Drawing.Size(44, 20);
            this.lblSender.TabIndex = 35;
            this.lblSender.Text = "发送者";
            // 
            // lblPwd
            // 
            this.lblPwd.AutoSize = true;
            this.lblPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd.ForeColor = System.Drawing.Color.White;
            this.lblPwd.Location = new System.Drawing.Point(15, 150);
            this.lblPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(59, 20);
            this.lblPwd.TabIndex = 32;
            this.lblPwd.Text = "SMIP密码";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Location = new System.Drawing.Point(15, 119);
            this.lblUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(72, 20);
            this.lblUser.TabIndex = 37;
            this.lblUser.Text = "SMIP用户名";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPort.ForeColor = System.Drawing.Color.White;
            this.lblPort.Location = new System.Drawing.Point(15, 88);
            this.lblPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(59, 20);
            this.lblPort.TabIndex = 29;
            this.lblPort.Text = "SMIP端口";
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblServer.ForeColor = System.Drawing.Color.White;
            this.lblServer.Location = new System.Drawing.Point(15, 57);
            this.lblServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(75, 20);
            this.lblServer.TabIndex = 31;
            this.lblServer.Text = "SMTP服务器";
            // 
            // integerInputPort
            // 
            this.integerInputPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputPort.ForeColor = System.Drawing.Color.Black;
            this.integerInputPort.Location = new System.Drawing.Point(96, 86);
            this.integerInputPort.Name = "integerInputPort";
            this.integerInputPort.ShowUpDown = true;
            this.integerInputPort.Size = new System.Drawing.Size(203, 23);
            this.integerInputPort.TabIndex = 1;
            // 
            // lblReceiver2
            // 
            this.lblReceiver2.AutoSize = true;
            this.lblReceiver2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceiver2.ForeColor = System.Drawing.Color.White;
            this.lblReceiver2.Location = new System.Drawing.Point(16, 243);
            this.lblReceiver2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReceiver2.Name = "lblReceiver2";
            this.lblReceiver2.Size = new System.Drawing.Size(44, 20);
            this.lblReceiver2.TabIndex = 34;
            this.lblReceiver2.Text = "接收者";
            // 
            // lblReceiver3
            // 
            this.lblReceiver3.AutoSize = true;
            this.lblReceiver3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceiver3.ForeColor = System.Drawing.Color.White;
            this.lblReceiver3.Location = new System.Drawing.Point(16, 274);
            this.lblReceiver3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReceiver3.Name = "lblReceiver3";
            this.lblReceiver3.Size = new System.Drawing.Size(44, 20);
            this.lblReceiver3.TabIndex = 34;
            this.lblReceiver3.Text = "接收者";
            // 
            // lblReceiver4
            // 
            this.lblReceiver4.AutoSize = true;
            this.lblReceiver4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceiver4.ForeColor = System.Drawing.Color.White;
            this.lblReceiver4.Location = new System.Drawing.Point(16, 305);
            this.lblReceiver4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReceiver4.Name = "lblReceiver4";
            this.lblReceiver4.Size = new System.Drawing.Size(44, 20);
            this.lblReceiver4.TabIndex = 34;
            this.lblReceiver4.Text = "接收者";
            // 
            // cbServerType
            // 
            this.cbServerType.DisplayMember = "Text";
            this.cbServerType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbServerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServerType.ForeColor = System.Drawing.Color.Black;
            this.cbServerType.FormattingEnabled = true;
            this.cbServerType.ItemHeight = 17;
            this.cbServerType.Location = new System.Drawing.Point(305, 57);
            this.cbServerType.Name = "cbServerType";
            this.cbServerType.Size = new System.Drawing.Size(194, 23);
            this.cbServerType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbServerType.TabIndex = 51;
            this.cbServerType.SelectedIndexChanged += new System.EventHandler(this.cbServerType_SelectedIndexChanged);
            // 
            // UCEMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbServerType);
            this.Controls.Add(this.integerInputPort);
            this.Controls.Add(this.chkbSSL);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txbReceiver4);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txbReceiver3);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txbReceiver2);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.txbReceiver1);
            this.Controls.Add(this.lblSender);
            this.Controls.Add(this.txbSender);
            this.Controls.Add(this.lblReceiver4);
            this.Controls.Add(this.lblReceiver3);
            this.Controls.Add(this.lblReceiver2);
            this.Controls.Add(this.lblReceiver1);
            this.Controls.Add(this.txbPwd);
            this.Controls.Add(this.txbServer);
            this.Controls.Add(this.txbUser);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCEMail";
            this.Size = new System.Drawing.Size(513, 371);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnSet;
        private DevComponents.DotNetBar.ButtonX btnGet;
        private DevComponents.DotNetBar.Controls.TextBoxX txbReceiver1;
        private DevComponents.DotNetBar.Controls.TextBoxX txbSender;
        private DevComponents.DotNetBar.Controls.TextBoxX txbPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txbUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txbServer;
        private DevComponents.DotNetBar.LabelX lblReceiver1;
        private DevComponents.DotNetBar.LabelX lblSender;
        private DevComponents.DotNetBar.LabelX lblPwd;
        private DevComponents.DotNetBar.LabelX lblUser;
        private DevComponents.DotNetBar.LabelX lblPort;
        private DevComponents.DotNetBar.LabelX lblServer;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbSSL;
        private DevComponents.DotNetBar.Controls.TextBoxX txbReceiver4;
        private DevComponents.DotNetBar.Controls.TextBoxX txbReceiver3;
        private DevComponents.DotNetBar.Controls.TextBoxX txbReceiver2;
        private DevComponents.Editors.IntegerInput integerInputPort;
        private DevComponents.DotNetBar.LabelX lblReceiver2;
        private DevComponents.DotNetBar.LabelX lblReceiver3;
        private DevComponents.DotNetBar.LabelX lblReceiver4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbServerType;
    }
}
