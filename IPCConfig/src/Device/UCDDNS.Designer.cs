namespace IPCConfig.Device
{
    partial class UCDDNS
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSet = new DevComponents.DotNetBar.ButtonX();
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.txbDNSServer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbDNS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDDNSStatus = new DevComponents.DotNetBar.LabelX();
            this.lblDDNSMode = new DevComponents.DotNetBar.LabelX();
            this.lblDDNSPort = new DevComponents.DotNetBar.LabelX();
            this.lblDDNSServer = new DevComponents.DotNetBar.LabelX();
            this.lblDDNSDNS = new DevComponents.DotNetBar.LabelX();
            this.lblDDNSPwd = new DevComponents.DotNetBar.LabelX();
            this.lblDDNSUser = new DevComponents.DotNetBar.LabelX();
            this.lblDDNSType = new DevComponents.DotNetBar.LabelX();
            this.integerInputMode = new DevComponents.Editors.IntegerInput();
            this.integerInputPort = new DevComponents.Editors.IntegerInput();
            this.integerInputStatus = new DevComponents.Editors.IntegerInput();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSet
            // 
            this.btnSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSet.BackColor = System.Drawing.Color.Black;
            this.btnSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSet.Location = new System.Drawing.Point(96, 15);
            this.btnSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSet.TabIndex = 9;
            this.btnSet.Text = "设置";
            this.btnSet.TextColor = System.Drawing.Color.White;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnGet
            // 
            this.btnGet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGet.BackColor = System.Drawing.Color.Black;
            this.btnGet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGet.Location = new System.Drawing.Point(15, 15);
            this.btnGet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGet.TabIndex = 8;
            this.btnGet.Text = "获取";
            this.btnGet.TextColor = System.Drawing.Color.White;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txbDNSServer
            // 
            this.txbDNSServer.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txbDNSServer.Border.Class = "TextBoxBorder";
            this.txbDNSServer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbDNSServer.DisabledBackColor = System.Drawing.Color.White;
            this.txbDNSServer.ForeColor = System.Drawing.Color.Black;
            this.txbDNSServer.Location = new System.Drawing.Point(206, 173);
            this.txbDNSServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbDNSServer.Name = "txbDNSServer";
            this.txbDNSServer.PreventEnterBeep = true;
            this.txbDNSServer.Size = new System.Drawing.Size(203, 23);
            this.txbDNSServer.TabIndex = 4;
            // 
            // txbDNS
            // 
            this.txbDNS.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txbDNS.Border.Class = "TextBoxBorder";
            this.txbDNS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbDNS.DisabledBackColor = System.Drawing.Color.White;
            this.txbDNS.ForeColor = System.Drawing.Color.Black;
            this.txbDNS.Location = new System.Drawing.Point(206, 143);
            this.txbDNS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbDNS.Name = "txbDNS";
            this.txbDNS.PreventEnterBeep = true;
            this.txbDNS.Size = new System.Drawing.Size(203, 23);
            this.txbDNS.TabIndex = 3;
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
            this.txbPwd.Location = new System.Drawing.Point(206, 113);
            this.txbPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbPwd.Name = "txbPwd";
            this.txbPwd.PreventEnterBeep = true;
            this.txbPwd.Size = new System.Drawing.Size(203, 23);
            this.txbPwd.TabIndex = 2;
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
            this.txbUser.Location = new System.Drawing.Point(206, 83);
            this.txbUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbUser.Name = "txbUser";
            this.txbUser.PreventEnterBeep = true;
            this.txbUser.Size = new System.Drawing.Size(203, 23);
            this.txbUser.TabIndex = 1;
            // 
            // cbType
            // 
            this.cbType.DisplayMember = "Text";
            this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.ForeColor = System.Drawing.Color.Black;
            this.cbType.FormattingEnabled = true;
            this.cbType.ItemHeight = 17;
            this.cbType.Location = new System.Drawing.Point(206, 53);
            this.cbType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(202, 23);
            this.cbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbType.TabIndex = 0;
            // 
            // lblDDNSStatus
            // 
            this.lblDDNSStatus.AutoSize = true;
            // 
            // 
            // 
            this.lblDDNSStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDDNSStatus.ForeColor = System.Drawing.Color.White;
            this.lblDDNSStatus.Location = new System.Drawing.Point(15, 267);
            this.lblDDNSStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDDNSStatus.Name = "lblDDNSStatus";
            this.lblDDNSStatus.Size = new System.Drawing.Size(31, 20);
            this.lblDDNSStatus.TabIndex = 18;
            this.lblDDNSStatus.Text = "状态";
            // 
            // lblDDNSMode
            // 
            this.lblDDNSMode.AutoSize = true;
            // 
            // 
            // 
            this.lblDDNSMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDDNSMode.ForeColor = System.Drawing.Color.White;
            this.lblDDNSMode.Location = new System.Drawing.Point(15, 237);
            this.lblDDNSMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDDNSMode.Name = "lblDDNSMode";
            this.lblDDNSMode.Size = new System.Drawing.Size(31, 20);
            this.lblDDNSMode.TabIndex = 17;
            this.lblDDNSMode.Text = "模式";
            // 
            // lblDDNSPort
            // 
            this.lblDDNSPort.AutoSize = true;
            // 
            // 
            // 
            this.lblDDNSPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDDNSPort.ForeColor = System.Drawing.Color.White;
            this.lblDDNSPort.Location = new System.Drawing.Point(15, 207);
            this.lblDDNSPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDDNSPort.Name = "lblDDNSPort";
            this.lblDDNSPort.Size = new System.Drawing.Size(119, 20);
            this.lblDDNSPort.TabIndex = 21;
            this.lblDDNSPort.Text = "（代理）服务器端口";
            // 
            // lblDDNSServer
            // 
            this.lblDDNSServer.AutoSize = true;
            // 
            // 
            // 
            this.lblDDNSServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDDNSServer.ForeColor = System.Drawing.Color.White;
            this.lblDDNSServer.Location = new System.Drawing.Point(15, 177);
            this.lblDDNSServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDDNSServer.Name = "lblDDNSServer";
            this.lblDDNSServer.Size = new System.Drawing.Size(94, 20);
            this.lblDDNSServer.TabIndex = 20;
            this.lblDDNSServer.Text = "（代理）服务器";
            // 
            // lblDDNSDNS
            // 
            this.lblDDNSDNS.AutoSize = true;
            // 
            // 
            // 
            this.lblDDNSDNS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDDNSDNS.ForeColor = System.Drawing.Color.White;
            this.lblDDNSDNS.Location = new System.Drawing.Point(15, 147);
            this.lblDDNSDNS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDDNSDNS.Name = "lblDDNSDNS";
            this.lblDDNSDNS.Size = new System.Drawing.Size(31, 20);
            this.lblDDNSDNS.TabIndex = 14;
            this.lblDDNSDNS.Text = "域名";
            // 
            // lblDDNSPwd
            // 
            this.lblDDNSPwd.AutoSize = true;
            // 
            // 
            // 
            this.lblDDNSPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDDNSPwd.ForeColor = System.Drawing.Color.White;
            this.lblDDNSPwd.Location = new System.Drawing.Point(15, 117);
            this.lblDDNSPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDDNSPwd.Name = "lblDDNSPwd";
            this.lblDDNSPwd.Size = new System.Drawing.Size(31, 20);
            this.lblDDNSPwd.TabIndex = 13;
            this.lblDDNSPwd.Text = "密码";
            // 
            // lblDDNSUser
            // 
            this.lblDDNSUser.AutoSize = true;
            // 
            // 
            // 
            this.lblDDNSUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDDNSUser.ForeColor = System.Drawing.Color.White;
            this.lblDDNSUser.Location = new System.Drawing.Point(15, 87);
            this.lblDDNSUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDDNSUser.Name = "lblDDNSUser";
            this.lblDDNSUser.Size = new System.Drawing.Size(44, 20);
            this.lblDDNSUser.TabIndex = 16;
            this.lblDDNSUser.Text = "用户名";
            // 
            // lblDDNSType
            // 
            this.lblDDNSType.AutoSize = true;
            // 
            // 
            // 
            this.lblDDNSType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDDNSType.ForeColor = System.Drawing.Color.White;
            this.lblDDNSType.Location = new System.Drawing.Point(15, 57);
            this.lblDDNSType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDDNSType.Name = "lblDDNSType";
            this.lblDDNSType.Size = new System.Drawing.Size(31, 20);
            this.lblDDNSType.TabIndex = 15;
            this.lblDDNSType.Text = "类型";
            // 
            // integerInputMode
            // 
            // 
            // 
            // 
            this.integerInputMode.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInputMode.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputMode.ForeColor = System.Drawing.Color.Black;
            this.integerInputMode.Location = new System.Drawing.Point(206, 233);
            this.integerInputMode.MinValue = 0;
            this.integerInputMode.Name = "integerInputMode";
            this.integerInputMode.ShowUpDown = true;
            this.integerInputMode.Size = new System.Drawing.Size(202, 23);
            this.integerInputMode.TabIndex = 6;
            // 
            // integerInputPort
            // 
            // 
            // 
            // 
            this.integerInputPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInputPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputPort.ForeColor = System.Drawing.Color.Black;
            this.integerInputPort.Location = new System.Drawing.Point(206, 203);
            this.integerInputPort.MinValue = 0;
            this.integerInputPort.Name = "integerInputPort";
            this.integerInputPort.ShowUpDown = true;
            this.integerInputPort.Size = new System.Drawing.Size(202, 23);
            this.integerInputPort.TabIndex = 5;
            // 
            // integerInputStatus
            // 
            // 
            // 
            // 
            this.integerInputStatus.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInputStatus.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputStatus.ForeColor = System.Drawing.Color.Black;
            this.integerInputStatus.Location = new System.Drawing.Point(206, 264);
            this.integerInputStatus.MinValue = 0;
            this.integerInputStatus.Name = "integerInputStatus";
            this.integerInputStatus.ShowUpDown = true;
            this.integerInputStatus.Size = new System.Drawing.Size(202, 23);
            this.integerInputStatus.TabIndex = 7;
            // 
            // UCDDNS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.integerInputPort);
            this.Controls.Add(this.integerInputStatus);
            this.Controls.Add(this.integerInputMode);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.lblDDNSType);
            this.Controls.Add(this.lblDDNSUser);
            this.Controls.Add(this.txbDNSServer);
            this.Controls.Add(this.lblDDNSPwd);
            this.Controls.Add(this.txbDNS);
            this.Controls.Add(this.lblDDNSDNS);
            this.Controls.Add(this.txbPwd);
            this.Controls.Add(this.lblDDNSServer);
            this.Controls.Add(this.txbUser);
            this.Controls.Add(this.lblDDNSPort);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lblDDNSMode);
            this.Controls.Add(this.lblDDNSStatus);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCDDNS";
            this.Size = new System.Drawing.Size(443, 302);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnSet;
        private DevComponents.DotNetBar.ButtonX btnGet;
        private DevComponents.DotNetBar.Controls.TextBoxX txbDNSServer;
        private DevComponents.DotNetBar.Controls.TextBoxX txbDNS;
        private DevComponents.DotNetBar.Controls.TextBoxX txbPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txbUser;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbType;
        private DevComponents.DotNetBar.LabelX lblDDNSStatus;
        private DevComponents.DotNetBar.LabelX lblDDNSMode;
        private DevComponents.DotNetBar.LabelX lblDDNSPort;
        private DevComponents.DotNetBar.LabelX lblDDNSServer;
        private DevComponents.DotNetBar.LabelX lblDDNSDNS;
        private DevComponents.DotNetBar.LabelX lblDDNSPwd;
        private DevComponents.DotNetBar.LabelX lblDDNSUser;
        private DevComponents.DotNetBar.LabelX lblDDNSType;
        private DevComponents.Editors.IntegerInput integerInputMode;
        private DevComponents.Editors.IntegerInput integerInputPort;
        private DevComponents.Editors.IntegerInput integerInputStatus;

    }
}
