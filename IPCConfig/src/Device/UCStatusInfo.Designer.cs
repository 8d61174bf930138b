namespace IPCConfig.Device
{
    partial class UCStatusInfo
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarSDCardStore = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.lblWifiMac = new DevComponents.DotNetBar.LabelX();
            this.lblMac = new DevComponents.DotNetBar.LabelX();
            this.lblSDCardStoreStatus = new DevComponents.DotNetBar.LabelX();
            this.lblSDCardStatusV = new DevComponents.DotNetBar.LabelX();
            this.lblSDCardStatusT = new DevComponents.DotNetBar.LabelX();
            this.lblSDCardStatus = new DevComponents.DotNetBar.LabelX();
            this.lblDDNSStatus = new DevComponents.DotNetBar.LabelX();
            this.lblUPNPStatus = new DevComponents.DotNetBar.LabelX();
            this.lblAlarmStatus = new DevComponents.DotNetBar.LabelX();
            this.lblIPCID = new DevComponents.DotNetBar.LabelX();
            this.lblOEMID = new DevComponents.DotNetBar.LabelX();
            this.lblAppVer = new DevComponents.DotNetBar.LabelX();
            this.lblSysVer = new DevComponents.DotNetBar.LabelX();
            this.lblIPCName = new DevComponents.DotNetBar.LabelX();
            this.txbName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbSysVer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbOEMID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbUPNP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbDDNS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbAppVer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbAlarmStatus = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbMac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbWifiMac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // progressBarSDCardStore
            // 
            this.progressBarSDCardStore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarSDCardStore.ForeColor = System.Drawing.Color.White;
            this.progressBarSDCardStore.Location = new System.Drawing.Point(136, 290);
            this.progressBarSDCardStore.Name = "progressBarSDCardStore";
            this.progressBarSDCardStore.Size = new System.Drawing.Size(235, 20);
            this.progressBarSDCardStore.TabIndex = 60;
            this.progressBarSDCardStore.TextVisible = true;
            this.progressBarSDCardStore.Value = 50;
            this.progressBarSDCardStore.Visible = false;
            // 
            // btnGet
            // 
            this.btnGet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGet.BackColor = System.Drawing.Color.Black;
            this.btnGet.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(8));
            this.btnGet.Location = new System.Drawing.Point(15, 15);
            this.btnGet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btnGet.TabIndex = 0;
            this.btnGet.Text = "获取";
            this.btnGet.TextColor = System.Drawing.Color.White;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // lblWifiMac
            // 
            this.lblWifiMac.AutoSize = true;
            this.lblWifiMac.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblWifiMac.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWifiMac.ForeColor = System.Drawing.Color.White;
            this.lblWifiMac.Location = new System.Drawing.Point(251, 140);
            this.lblWifiMac.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWifiMac.Name = "lblWifiMac";
            this.lblWifiMac.Size = new System.Drawing.Size(61, 20);
            this.lblWifiMac.TabIndex = 51;
            this.lblWifiMac.Text = "WIFI MAC";
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblMac.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMac.ForeColor = System.Drawing.Color.White;
            this.lblMac.Location = new System.Drawing.Point(251, 111);
            this.lblMac.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(33, 20);
            this.lblMac.TabIndex = 57;
            this.lblMac.Text = "MAC";
            // 
            // lblSDCardStoreStatus
            // 
            this.lblSDCardStoreStatus.AutoSize = true;
            this.lblSDCardStoreStatus.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblSDCardStoreStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSDCardStoreStatus.ForeColor = System.Drawing.Color.White;
            this.lblSDCardStoreStatus.Location = new System.Drawing.Point(34, 290);
            this.lblSDCardStoreStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSDCardStoreStatus.Name = "lblSDCardStoreStatus";
            this.lblSDCardStoreStatus.Size = new System.Drawing.Size(56, 20);
            this.lblSDCardStoreStatus.TabIndex = 58;
            this.lblSDCardStoreStatus.Text = "存储状态";
            this.lblSDCardStoreStatus.Visible = false;
            // 
            // lblSDCardStatusV
            // 
            this.lblSDCardStatusV.AutoSize = true;
            this.lblSDCardStatusV.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblSDCardStatusV.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSDCardStatusV.ForeColor = System.Drawing.Color.White;
            this.lblSDCardStatusV.Location = new System.Drawing.Point(136, 262);
            this.lblSDCardStatusV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSDCardStatusV.Name = "lblSDCardStatusV";
            this.lblSDCardStatusV.Size = new System.Drawing.Size(19, 20);
            this.lblSDCardStatusV.TabIndex = 58;
            this.lblSDCardStatusV.Text = "值";
            this.lblSDCardStatusV.Visible = false;
            // 
            // lblSDCardStatusT
            // 
            this.lblSDCardStatusT.AutoSize = true;
            this.lblSDCardStatusT.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblSDCardStatusT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSDCardStatusT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSDCardStatusT.ForeColor = System.Drawing.Color.White;
            this.lblSDCardStatusT.Location = new System.Drawing.Point(15, 228);
            this.lblSDCardStatusT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSDCardStatusT.Name = "lblSDCardStatusT";
            this.lblSDCardStatusT.Size = new System.Drawing.Size(180, 20);
            this.lblSDCardStatusT.TabIndex = 55;
            this.lblSDCardStatusT.Text = "SD卡状态------------------------";
            this.lblSDCardStatusT.Visible = false;
            // 
            // lblSDCardStatus
            // 
            this.lblSDCardStatus.AutoSize = true;
            this.lblSDCardStatus.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblSDCardStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSDCardStatus.ForeColor = System.Drawing.Color.White;
            this.lblSDCardStatus.Location = new System.Drawing.Point(34, 262);
            this.lblSDCardStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSDCardStatus.Name = "lblSDCardStatus";
            this.lblSDCardStatus.Size = new System.Drawing.Size(31, 20);
            this.lblSDCardStatus.TabIndex = 55;
            this.lblSDCardStatus.Text = "状态";
            this.lblSDCardStatus.Visible = false;
            // 
            // lblDDNSStatus
            // 
            this.lblDDNSStatus.AutoSize = true;
            this.lblDDNSStatus.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblDDNSStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDDNSStatus.ForeColor = System.Drawing.Color.White;
            this.lblDDNSStatus.Location = new System.Drawing.Point(34, 142);
            this.lblDDNSStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDDNSStatus.Name = "lblDDNSStatus";
            this.lblDDNSStatus.Size = new System.Drawing.Size(40, 20);
            this.lblDDNSStatus.TabIndex = 55;
            this.lblDDNSStatus.Text = "DDNS";
            // 
            // lblUPNPStatus
            // 
            this.lblUPNPStatus.AutoSize = true;
            this.lblUPNPStatus.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblUPNPStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUPNPStatus.ForeColor = System.Drawing.Color.White;
            this.lblUPNPStatus.Location = new System.Drawing.Point(34, 113);
            this.lblUPNPStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUPNPStatus.Name = "lblUPNPStatus";
            this.lblUPNPStatus.Size = new System.Drawing.Size(37, 20);
            this.lblUPNPStatus.TabIndex = 53;
            this.lblUPNPStatus.Text = "Upnp";
            // 
            // lblAlarmStatus
            // 
            this.lblAlarmStatus.AutoSize = true;
            this.lblAlarmStatus.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblAlarmStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAlarmStatus.ForeColor = System.Drawing.Color.White;
            this.lblAlarmStatus.Location = new System.Drawing.Point(251, 82);
            this.lblAlarmStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAlarmStatus.Name = "lblAlarmStatus";
            this.lblAlarmStatus.Size = new System.Drawing.Size(56, 20);
            this.lblAlarmStatus.TabIndex = 43;
            this.lblAlarmStatus.Text = "报警状态";
            // 
            // lblIPCID
            // 
            this.lblIPCID.AutoSize = true;
            this.lblIPCID.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblIPCID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIPCID.ForeColor = System.Drawing.Color.White;
            this.lblIPCID.Location = new System.Drawing.Point(251, 53);
            this.lblIPCID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIPCID.Name = "lblIPCID";
            this.lblIPCID.Size = new System.Drawing.Size(56, 20);
            this.lblIPCID.TabIndex = 49;
            this.lblIPCID.Text = "设备编号";
            // 
            // lblOEMID
            // 
            this.lblOEMID.AutoSize = true;
            this.lblOEMID.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblOEMID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOEMID.ForeColor = System.Drawing.Color.White;
            this.lblOEMID.Location = new System.Drawing.Point(227, 226);
            this.lblOEMID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOEMID.Name = "lblOEMID";
            this.lblOEMID.Size = new System.Drawing.Size(58, 20);
            this.lblOEMID.TabIndex = 49;
            this.lblOEMID.Text = "OEM编号";
            this.lblOEMID.Visible = false;
            // 
            // lblAppVer
            // 
            this.lblAppVer.AutoSize = true;
            this.lblAppVer.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblAppVer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppVer.ForeColor = System.Drawing.Color.White;
            this.lblAppVer.Location = new System.Drawing.Point(229, 255);
            this.lblAppVer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAppVer.Name = "lblAppVer";
            this.lblAppVer.Size = new System.Drawing.Size(81, 20);
            this.lblAppVer.TabIndex = 48;
            this.lblAppVer.Text = "应用程序版本";
            this.lblAppVer.Visible = false;
            // 
            // lblSysVer
            // 
            this.lblSysVer.AutoSize = true;
            this.lblSysVer.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblSysVer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSysVer.ForeColor = System.Drawing.Color.White;
            this.lblSysVer.Location = new System.Drawing.Point(34, 82);
            this.lblSysVer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSysVer.Name = "lblSysVer";
            this.lblSysVer.Size = new System.Drawing.Size(56, 20);
            this.lblSysVer.TabIndex = 48;
            this.lblSysVer.Text = "系统版本";
            // 
            // lblIPCName
            // 
            this.lblIPCName.AutoSize = true;
            this.lblIPCName.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.lblIPCName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIPCName.ForeColor = System.Drawing.Color.White;
            this.lblIPCName.Location = new System.Drawing.Point(34, 53);
            this.lblIPCName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIPCName.Name = "lblIPCName";
            this.lblIPCName.Size = new System.Drawing.Size(31, 20);
            this.lblIPCName.TabIndex = 45;
            this.lblIPCName.Text = "名称";
            // 
            // txbName
            // 
            this.txbName.BackColor = System.Drawing.Color.White;
            this.txbName.Border.Class = "TextBoxBorder";
            this.txbName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbName.DisabledBackColor = System.Drawing.Color.White;
            this.txbName.Enabled = false;
            this.txbName.ForeColor = System.Drawing.Color.Black;
            this.txbName.Location = new System.Drawing.Point(119, 52);
            this.txbName.Name = "txbName";
            this.txbName.PreventEnterBeep = true;
            this.txbName.Size = new System.Drawing.Size(126, 23);
            this.txbName.TabIndex = 61;
            // 
            // txbSysVer
            // 
            this.txbSysVer.BackColor = System.Drawing.Color.White;
            this.txbSysVer.Border.Class = "TextBoxBorder";
            this.txbSysVer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbSysVer.DisabledBackColor = System.Drawing.Color.White;
            this.txbSysVer.Enabled = false;
            this.txbSysVer.ForeColor = System.Drawing.Color.Black;
            this.txbSysVer.Location = new System.Drawing.Point(119, 81);
            this.txbSysVer.Name = "txbSysVer";
            this.txbSysVer.PreventEnterBeep = true;
            this.txbSysVer.Size = new System.Drawing.Size(126, 23);
            this.txbSysVer.TabIndex = 61;
            // 
            // txbOEMID
            // 
            this.txbOEMID.BackColor = System.Drawing.Color.White;
            this.txbOEMID.Border.Class = "TextBoxBorder";
            this.txbOEMID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbOEMID.DisabledBackColor = System.Drawing.Color.White;
            this.txbOEMID.Enabled = false;
            this.txbOEMID.ForeColor = System.Drawing.Color.Black;
            this.txbOEMID.Location = new System.Drawing.Point(312, 225);
            this.txbOEMID.Name = "txbOEMID";
            this.txbOEMID.PreventEnterBeep = true;
            this.txbOEMID.Size = new System.Drawing.Size(126, 23);
            this.txbOEMID.TabIndex = 61;
            this.txbOEMID.Visible = false;
            // 
            // txbUPNP
            // 
            this.txbUPNP.BackColor = System.Drawing.Color.White;
            this.txbUPNP.Border.Class = "TextBoxBorder";
            this.txbUPNP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbUPNP.DisabledBackColor = System.Drawing.Color.White;
            this.txbUPNP.Enabled = false;
            this.txbUPNP.ForeColor = System.Drawing.Color.Black;
            this.txbUPNP.Location = new System.Drawing.Point(119, 112);
            this.txbUPNP.Name = "txbUPNP";
            this.txbUPNP.PreventEnterBeep = true;
            this.txbUPNP.Size = new System.Drawing.Size(126, 23);
            this.txbUPNP.TabIndex = 61;
            // 
            // txbDDNS
            // 
            this.txbDDNS.BackColor = System.Drawing.Color.White;
            this.txbDDNS.Border.Class = "TextBoxBorder";
            this.txbDDNS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbDDNS.DisabledBackColor = System.Drawing.Color.White;
            this.txbDDNS.Enabled = false;
            this.txbDDNS.ForeColor = System.Drawing.Color.Black;
            this.txbDDNS.Location = new System.Drawing.Point(119, 141);
            this.txbDDNS.Name = "txbDDNS";
            this.txbDDNS.PreventEnterBeep = true;
            this.txbDDNS.Size = new System.Drawing.Size(126, 23);
            this.txbDDNS.TabIndex = 61;
            // 
            // txbID
            // 
            this.txbID.BackColor = System.Drawing.Color.White;
            this.txbID.Border.Class = "TextBoxBorder";
            this.txbID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbID.DisabledBackColor = System.Drawing.Color.White;
            this.txbID.ForeColor = System.Drawing.Color.Black;
            this.txbID.Location = new System.Drawing.Point(334, 52);
            this.txbID.Name = "txbID";
            this.txbID.PreventEnterBeep = true;
            this.txbID.ReadOnly = true;
            this.txbID.Size = new System.Drawing.Size(126, 23);
            this.txbID.TabIndex = 61;
            // 
            // txbAppVer
            // 
            this.txbAppVer.BackColor = System.Drawing.Color.White;
            this.txbAppVer.Border.Class = "TextBoxBorder";
            this.txbAppVer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbAppVer.DisabledBackColor = System.Drawing.Color.White;
            this.txbAppVer.Enabled = false;
            this.txbAppVer.ForeColor = System.Drawing.Color.Black;
            this.txbAppVer.Location = new System.Drawing.Point(312, 254);
            this.txbAppVer.Name = "txbAppVer";
            this.txbAppVer.PreventEnterBeep = true;
            this.txbAppVer.Size = new System.Drawing.Size(126, 23);
            this.txbAppVer.TabIndex = 61;
            this.txbAppVer.Visible = false;
            // 
            // txbAlarmStatus
            // 
            this.txbAlarmStatus.BackColor = System.Drawing.Color.White;
            this.txbAlarmStatus.Border.Class = "TextBoxBorder";
            this.txbAlarmStatus.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbAlarmStatus.DisabledBackColor = System.Drawing.Color.White;
            this.txbAlarmStatus.Enabled = false;
            this.txbAlarmStatus.ForeColor = System.Drawing.Color.Black;
            this.txbAlarmStatus.Location = new System.Drawing.Point(334, 81);
            this.txbAlarmStatus.Name = "txbAlarmStatus";
            this.txbAlarmStatus.PreventEnterBeep = true;
            this.txbAlarmStatus.Size = new System.Drawing.Size(126, 23);
            this.txbAlarmStatus.TabIndex = 61;
            // 
            // txbMac
            // 
            this.txbMac.BackColor = System.Drawing.Color.White;
            this.txbMac.Border.Class = "TextBoxBorder";
            this.txbMac.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbMac.DisabledBackColor = System.Drawing.Color.White;
            this.txbMac.Enabled = false;
            this.txbMac.ForeColor = System.Drawing.Color.Black;
            this.txbMac.Location = new System.Drawing.Point(334, 110);
            this.txbMac.Name = "txbMac";
            this.txbMac.PreventEnterBeep = true;
            this.txbMac.Size = new System.Drawing.Size(126, 23);
            this.txbMac.TabIndex = 61;
            // 
            // txbWifiMac
            // 
            this.txbWifiMac.BackColor = System.Drawing.Color.White;
            this.txbWifiMac.Border.Class = "TextBoxBorder";
            this.txbWifiMac.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbWifiMac.DisabledBackColor = System.Drawing.Color.White;
            this.txbWifiMac.Enabled = false;
            this.txbWifiMac.ForeColor = System.Drawing.Color.Black;
            this.txbWifiMac.Location = new System.Drawing.Point(334, 139);
            this.txbWifiMac.Name = "txbWifiMac";
            this.txbWifiMac.PreventEnterBeep = true;
            this.txbWifiMac.Size = new System.Drawing.Size(126, 23);
            this.txbWifiMac.TabIndex = 61;
            // 
            // UCStatusInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbWifiMac);
            this.Controls.Add(this.txbDDNS);
            this.Controls.Add(this.txbMac);
            this.Controls.Add(this.txbUPNP);
            this.Controls.Add(this.txbAlarmStatus);
            this.Controls.Add(this.txbOEMID);
            this.Controls.Add(this.txbAppVer);
            this.Controls.Add(this.txbSysVer);
            this.Controls.Add(this.txbID);
            this.Controls.Add(this.txbName);
            this.Controls.Add(this.progressBarSDCardStore);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.lblIPCName);
            this.Controls.Add(this.lblWifiMac);
            this.Controls.Add(this.lblSysVer);
            this.Controls.Add(this.lblAppVer);
            this.Controls.Add(this.lblMac);
            this.Controls.Add(this.lblSDCardStoreStatus);
            this.Controls.Add(this.lblSDCardStatusV);
            this.Controls.Add(this.lblSDCardStatusT);
            this.Controls.Add(this.lblOEMID);
            this.Controls.Add(this.lblIPCID);
            this.Controls.Add(this.lblSDCardStatus);
            this.Controls.Add(this.lblDDNSStatus);
            this.Controls.Add(this.lblAlarmStatus);
            this.Controls.Add(this.lblUPNPStatus);
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCStatusInfo";
            this.Size = new System.Drawing.Size(479, 321);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnGet;
        private DevComponents.DotNetBar.LabelX lblWifiMac;
        private DevComponents.DotNetBar.LabelX lblMac;
        private DevComponents.DotNetBar.LabelX lblDDNSStatus;
        private DevComponents.DotNetBar.LabelX lblUPNPStatus;
        private DevComponents.DotNetBar.LabelX lblAlarmStatus;
        private DevComponents.DotNetBar.LabelX lblOEMID;
        private DevComponents.DotNetBar.LabelX lblSysVer;
        private DevComponents.DotNetBar.LabelX lblIPCName;
        private DevComponents.DotNetBar.LabelX lblAppVer;
        private DevComponents.DotNetBar.LabelX lblIPCID;
        private DevComponents.DotNetBar.LabelX lblSDCardStatusV;
        private DevComponents.DotNetBar.LabelX lblSDCardStatusT;
        private DevComponents.DotNetBar.LabelX lblSDCardStatus;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarSDCardStore;
        private DevComponents.DotNetBar.LabelX lblSDCardStoreStatus;
        private DevComponents.DotNetBar.Controls.TextBoxX txbName;
        private DevComponents.DotNetBar.Controls.TextBoxX txbSysVer;
        private DevComponents.DotNetBar.Controls.TextBoxX txbOEMID;
        private DevComponents.DotNetBar.Controls.TextBoxX txbUPNP;
        private DevComponents.DotNetBar.Controls.TextBoxX txbDDNS;
        private DevComponents.DotNetBar.Controls.TextBoxX txbID;
        private DevComponents.DotNetBar.Controls.TextBoxX txbAppVer;
        private DevComponents.DotNetBar.Controls.TextBoxX txbAlarmStatus;
        private DevComponents.DotNetBar.Controls.TextBoxX txbMac;
        private DevComponents.DotNetBar.Controls.TextBoxX txbWifiMac;
    }
}
