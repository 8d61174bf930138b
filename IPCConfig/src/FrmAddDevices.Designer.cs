using DevComponents.DotNetBar;

namespace IPCConfig
{
    partial class FrmAddDevices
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddDevices));
            this.integerInputPort = new DevComponents.Editors.IntegerInput();
            this.cbIPCGroup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.cbConnectType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiP2P = new DevComponents.Editors.ComboItem();
            this.cbiDDNS = new DevComponents.Editors.ComboItem();
            this.ipAddressIPC = new DevComponents.Editors.IpAddressInput();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.txbPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPort = new DevComponents.DotNetBar.LabelX();
            this.txbUID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbIPCName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblIP = new DevComponents.DotNetBar.LabelX();
            this.lblGroupOwner = new DevComponents.DotNetBar.LabelX();
            this.lblUid = new DevComponents.DotNetBar.LabelX();
            this.lblConnectType = new DevComponents.DotNetBar.LabelX();
            this.lblPwd = new DevComponents.DotNetBar.LabelX();
            this.lblUserName = new DevComponents.DotNetBar.LabelX();
            this.lblIPCName = new DevComponents.DotNetBar.LabelX();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.chkbUID = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressIPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // integerInputPort
            // 
            // 
            // 
            // 
            this.integerInputPort.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.integerInputPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputPort.ForeColor = System.Drawing.Color.Black;
            this.integerInputPort.Location = new System.Drawing.Point(331, 115);
            this.integerInputPort.Name = "integerInputPort";
            this.integerInputPort.ShowUpDown = true;
            this.integerInputPort.Size = new System.Drawing.Size(160, 23);
            this.integerInputPort.TabIndex = 5;
            // 
            // cbIPCGroup
            // 
            this.cbIPCGroup.DisplayMember = "Text";
            this.cbIPCGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbIPCGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIPCGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbIPCGroup.ForeColor = System.Drawing.Color.Black;
            this.cbIPCGroup.FormattingEnabled = true;
            this.cbIPCGroup.ItemHeight = 17;
            this.cbIPCGroup.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cbIPCGroup.Location = new System.Drawing.Point(110, 146);
            this.cbIPCGroup.Name = "cbIPCGroup";
            this.cbIPCGroup.Size = new System.Drawing.Size(160, 23);
            this.cbIPCGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbIPCGroup.TabIndex = 6;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "P2P";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "DDNS";
            // 
            // cbConnectType
            // 
            this.cbConnectType.DisplayMember = "Text";
            this.cbConnectType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbConnectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnectType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbConnectType.ForeColor = System.Drawing.Color.Black;
            this.cbConnectType.FormattingEnabled = true;
            this.cbConnectType.ItemHeight = 17;
            this.cbConnectType.Items.AddRange(new object[] {
            this.cbiP2P,
            this.cbiDDNS});
            this.cbConnectType.Location = new System.Drawing.Point(109, 175);
            this.cbConnectType.Name = "cbConnectType";
            this.cbConnectType.Size = new System.Drawing.Size(160, 23);
            this.cbConnectType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbConnectType.TabIndex = 7;
            this.cbConnectType.Visible = false;
            // 
            // cbiP2P
            // 
            this.cbiP2P.Text = "P2P";
            // 
            // cbiDDNS
            // 
            this.cbiDDNS.Text = "Http";
            // 
            // ipAddressIPC
            // 
            this.ipAddressIPC.AutoOverwrite = true;
            // 
            // 
            // 
            this.ipAddressIPC.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ipAddressIPC.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.ipAddressIPC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressIPC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ipAddressIPC.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressIPC.ButtonFreeText.Visible = true;
            this.ipAddressIPC.ForeColor = System.Drawing.Color.Black;
            this.ipAddressIPC.Location = new System.Drawing.Point(109, 115);
            this.ipAddressIPC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressIPC.Name = "ipAddressIPC";
            this.ipAddressIPC.Size = new System.Drawing.Size(161, 23);
            this.ipAddressIPC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ipAddressIPC.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.BackColor = System.Drawing.Color.Black;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 146);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextColor = System.Drawing.Color.White;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.BackColor = System.Drawing.Color.Black;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOK.Location = new System.Drawing.Point(331, 146);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.TextColor = System.Drawing.Color.White;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txbPwd
            // 
            this.txbPwd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txbPwd.Border.Class = "TextBoxBorder";
            this.txbPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbPwd.DisabledBackColor = System.Drawing.Color.White;
            this.txbPwd.ForeColor = System.Drawing.Color.Black;
            this.txbPwd.Location = new System.Drawing.Point(331, 85);
            this.txbPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbPwd.Name = "txbPwd";
            this.txbPwd.PreventEnterBeep = true;
            this.txbPwd.Size = new System.Drawing.Size(160, 23);
            this.txbPwd.TabIndex = 3;
            // 
            // txbUser
            // 
            this.txbUser.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txbUser.Border.Class = "TextBoxBorder";
            this.txbUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbUser.DisabledBackColor = System.Drawing.Color.White;
            this.txbUser.ForeColor = System.Drawing.Color.Black;
            this.txbUser.Location = new System.Drawing.Point(109, 85);
            this.txbUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbUser.Name = "txbUser";
            this.txbUser.PreventEnterBeep = true;
            this.txbUser.Size = new System.Drawing.Size(160, 23);
            this.txbUser.TabIndex = 2;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            // 
            // 
            // 
            this.lblPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPort.ForeColor = System.Drawing.Color.White;
            this.lblPort.Location = new System.Drawing.Point(275, 116);
            this.lblPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(31, 20);
            this.lblPort.TabIndex = 72;
            this.lblPort.Text = "端口";
            // 
            // txbUID
            // 
            this.txbUID.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txbUID.Border.Class = "TextBoxBorder";
            this.txbUID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbUID.DisabledBackColor = System.Drawing.Color.White;
            this.txbUID.ForeColor = System.Drawing.Color.Black;
            this.txbUID.Location = new System.Drawing.Point(109, 40);
            this.txbUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbUID.Name = "txbUID";
            this.txbUID.PreventEnterBeep = true;
            this.txbUID.Size = new System.Drawing.Size(382, 23);
            this.txbUID.TabIndex = 1;
            // 
            // txbIPCName
            // 
            this.txbIPCName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txbIPCName.Border.Class = "TextBoxBorder";
            this.txbIPCName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbIPCName.DisabledBackColor = System.Drawing.Color.White;
            this.txbIPCName.ForeColor = System.Drawing.Color.Black;
            this.txbIPCName.Location = new System.Drawing.Point(109, 9);
            this.txbIPCName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbIPCName.Name = "txbIPCName";
            this.txbIPCName.PreventEnterBeep = true;
            this.txbIPCName.Size = new System.Drawing.Size(382, 23);
            this.txbIPCName.TabIndex = 0;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            // 
            // 
            // 
            this.lblIP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIP.ForeColor = System.Drawing.Color.White;
            this.lblIP.Location = new System.Drawing.Point(18, 116);
            this.lblIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(17, 20);
            this.lblIP.TabIndex = 71;
            this.lblIP.Text = "IP";
            // 
            // lblGroupOwner
            // 
            this.lblGroupOwner.AutoSize = true;
            // 
            // 
            // 
            this.lblGroupOwner.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGroupOwner.ForeColor = System.Drawing.Color.White;
            this.lblGroupOwner.Location = new System.Drawing.Point(18, 149);
            this.lblGroupOwner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblGroupOwner.Name = "lblGroupOwner";
            this.lblGroupOwner.Size = new System.Drawing.Size(44, 20);
            this.lblGroupOwner.TabIndex = 74;
            this.lblGroupOwner.Text = "所属组";
            // 
            // lblUid
            // 
            this.lblUid.AutoSize = true;
            // 
            // 
            // 
            this.lblUid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUid.ForeColor = System.Drawing.Color.White;
            this.lblUid.Location = new System.Drawing.Point(275, 175);
            this.lblUid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUid.Name = "lblUid";
            this.lblUid.Size = new System.Drawing.Size(18, 20);
            this.lblUid.TabIndex = 75;
            this.lblUid.Text = "ID";
            this.lblUid.Visible = false;
            // 
            // lblConnectType
            // 
            this.lblConnectType.AutoSize = true;
            // 
            // 
            // 
            this.lblConnectType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConnectType.ForeColor = System.Drawing.Color.White;
            this.lblConnectType.Location = new System.Drawing.Point(31, 175);
            this.lblConnectType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblConnectType.Name = "lblConnectType";
            this.lblConnectType.Size = new System.Drawing.Size(56, 20);
            this.lblConnectType.TabIndex = 76;
            this.lblConnectType.Text = "连接方式";
            this.lblConnectType.Visible = false;
            // 
            // lblPwd
            // 
            this.lblPwd.AutoSize = true;
            // 
            // 
            // 
            this.lblPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd.ForeColor = System.Drawing.Color.White;
            this.lblPwd.Location = new System.Drawing.Point(275, 86);
            this.lblPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(31, 20);
            this.lblPwd.TabIndex = 73;
            this.lblPwd.Text = "密码";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            // 
            // 
            // 
            this.lblUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(18, 86);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(44, 20);
            this.lblUserName.TabIndex = 78;
            this.lblUserName.Text = "用户名";
            // 
            // lblIPCName
            // 
            this.lblIPCName.AutoSize = true;
            // 
            // 
            // 
            this.lblIPCName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIPCName.ForeColor = System.Drawing.Color.White;
            this.lblIPCName.Location = new System.Drawing.Point(18, 10);
            this.lblIPCName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIPCName.Name = "lblIPCName";
            this.lblIPCName.Size = new System.Drawing.Size(69, 20);
            this.lblIPCName.TabIndex = 77;
            this.lblIPCName.Text = "摄像机名称";
            // 
            // superValidator1
            // 
            this.superValidator1.ContainerControl = this;
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // chkbUID
            // 
            this.chkbUID.AutoSize = true;
            // 
            // 
            // 
            this.chkbUID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbUID.Location = new System.Drawing.Point(18, 41);
            this.chkbUID.Name = "chkbUID";
            this.chkbUID.Size = new System.Drawing.Size(47, 20);
            this.chkbUID.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbUID.TabIndex = 79;
            this.chkbUID.Text = "DID";
            this.chkbUID.TextColor = System.Drawing.Color.White;
            this.chkbUID.CheckedChanged += new System.EventHandler(this.chkbUID_CheckedChanged);
            // 
            // FrmAddDevices
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(517, 178);
            this.Controls.Add(this.integerInputPort);
            this.Controls.Add(this.txbPwd);
            this.Controls.Add(this.chkbUID);
            this.Controls.Add(this.cbIPCGroup);
            this.Controls.Add(this.txbUID);
            this.Controls.Add(this.cbConnectType);
            this.Controls.Add(this.lblIPCName);
            this.Controls.Add(this.ipAddressIPC);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblUid);
            this.Controls.Add(this.lblConnectType);
            this.Controls.Add(this.txbUser);
            this.Controls.Add(this.lblGroupOwner);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.txbIPCName);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddDevices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加设备";
            this.Load += new System.EventHandler(this.FrmAddDevices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressIPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.Editors.IntegerInput integerInputPort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbIPCGroup;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbConnectType;
        private DevComponents.Editors.ComboItem cbiP2P;
        private DevComponents.Editors.ComboItem cbiDDNS;
        private DevComponents.Editors.IpAddressInput ipAddressIPC;
        private ButtonX btnCancel;
        private ButtonX btnOK;
        private DevComponents.DotNetBar.Controls.TextBoxX txbPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txbUser;
        private DevComponents.DotNetBar.LabelX lblPort;
        private DevComponents.DotNetBar.Controls.TextBoxX txbUID;
        private DevComponents.DotNetBar.Controls.TextBoxX txbIPCName;
        private DevComponents.DotNetBar.LabelX lblIP;
        private DevComponents.DotNetBar.LabelX lblGroupOwner;
        private DevComponents.DotNetBar.LabelX lblUid;
        private DevComponents.DotNetBar.LabelX lblConnectType;
        private DevComponents.DotNetBar.LabelX lblPwd;
        private DevComponents.DotNetBar.LabelX lblUserName;
        private DevComponents.DotNetBar.LabelX lblIPCName;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbUID;
    }
}
