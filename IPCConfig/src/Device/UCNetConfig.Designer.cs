namespace IPCConfig.Device
{
    partial class UCNetConfig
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNetConfig));
            this.txbMac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.integerInputRTSPPort = new DevComponents.Editors.IntegerInput();
            this.integerInputHttpPort = new DevComponents.Editors.IntegerInput();
            this.chkbDHCP = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ipAddressInputDNS2 = new DevComponents.Editors.IpAddressInput();
            this.ipAddressInputDNS1 = new DevComponents.Editors.IpAddressInput();
            this.lblRTSPPort = new DevComponents.DotNetBar.LabelX();
            this.ipAddressInputGateway = new DevComponents.Editors.IpAddressInput();
            this.lblHttpPort = new DevComponents.DotNetBar.LabelX();
            this.lblMac = new DevComponents.DotNetBar.LabelX();
            this.lblDNS2 = new DevComponents.DotNetBar.LabelX();
            this.ipAddressInputMask = new DevComponents.Editors.IpAddressInput();
            this.lblDNS1 = new DevComponents.DotNetBar.LabelX();
            this.ipAddressInputIP = new DevComponents.Editors.IpAddressInput();
            this.lblGateway = new DevComponents.DotNetBar.LabelX();
            this.btnSet = new DevComponents.DotNetBar.ButtonX();
            this.lblMask = new DevComponents.DotNetBar.LabelX();
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.lblIP = new DevComponents.DotNetBar.LabelX();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRTSPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputHttpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputDNS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputDNS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputGateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txbMac
            // 
            this.txbMac.BackColor = System.Drawing.Color.White;
            this.txbMac.Border.Class = "TextBoxBorder";
            this.txbMac.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbMac.DisabledBackColor = System.Drawing.Color.White;
            this.txbMac.Enabled = false;
            this.txbMac.ForeColor = System.Drawing.Color.Black;
            this.txbMac.Location = new System.Drawing.Point(112, 179);
            this.txbMac.Name = "txbMac";
            this.txbMac.PreventEnterBeep = true;
            this.txbMac.Size = new System.Drawing.Size(137, 23);
            this.txbMac.TabIndex = 6;
            this.txbMac.Visible = false;
            // 
            // integerInputRTSPPort
            // 
            this.integerInputRTSPPort.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.integerInputRTSPPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputRTSPPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputRTSPPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputRTSPPort.ForeColor = System.Drawing.Color.Black;
            this.integerInputRTSPPort.Location = new System.Drawing.Point(352, 179);
            this.integerInputRTSPPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.integerInputRTSPPort.Name = "integerInputRTSPPort";
            this.integerInputRTSPPort.ShowUpDown = true;
            this.integerInputRTSPPort.Size = new System.Drawing.Size(137, 23);
            this.integerInputRTSPPort.TabIndex = 7;
            this.integerInputRTSPPort.Visible = false;
            // 
            // integerInputHttpPort
            // 
            this.integerInputHttpPort.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.integerInputHttpPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputHttpPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputHttpPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputHttpPort.ForeColor = System.Drawing.Color.Black;
            this.integerInputHttpPort.Location = new System.Drawing.Point(352, 85);
            this.integerInputHttpPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.integerInputHttpPort.Name = "integerInputHttpPort";
            this.integerInputHttpPort.ShowUpDown = true;
            this.integerInputHttpPort.Size = new System.Drawing.Size(137, 23);
            this.integerInputHttpPort.TabIndex = 1;
            // 
            // chkbDHCP
            // 
            this.chkbDHCP.AutoSize = true;
            this.chkbDHCP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbDHCP.Location = new System.Drawing.Point(15, 58);
            this.chkbDHCP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbDHCP.Name = "chkbDHCP";
            this.chkbDHCP.Size = new System.Drawing.Size(59, 20);
            this.chkbDHCP.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkbDHCP.TabIndex = 57;
            this.chkbDHCP.Text = "DHCP";
            this.chkbDHCP.TextColor = System.Drawing.Color.White;
            // 
            // ipAddressInputDNS2
            // 
            this.ipAddressInputDNS2.AutoOverwrite = true;
            this.ipAddressInputDNS2.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ipAddressInputDNS2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputDNS2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipAddressInputDNS2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputDNS2.ButtonFreeText.Visible = true;
            this.ipAddressInputDNS2.ForeColor = System.Drawing.Color.Black;
            this.ipAddressInputDNS2.Location = new System.Drawing.Point(352, 147);
            this.ipAddressInputDNS2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressInputDNS2.Name = "ipAddressInputDNS2";
            this.ipAddressInputDNS2.Size = new System.Drawing.Size(137, 23);
            this.ipAddressInputDNS2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ipAddressInputDNS2.TabIndex = 5;
            // 
            // ipAddressInputDNS1
            // 
            this.ipAddressInputDNS1.AutoOverwrite = true;
            this.ipAddressInputDNS1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ipAddressInputDNS1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputDNS1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipAddressInputDNS1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputDNS1.ButtonFreeText.Visible = true;
            this.ipAddressInputDNS1.ForeColor = System.Drawing.Color.Black;
            this.ipAddressInputDNS1.Location = new System.Drawing.Point(112, 147);
            this.ipAddressInputDNS1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressInputDNS1.Name = "ipAddressInputDNS1";
            this.ipAddressInputDNS1.Size = new System.Drawing.Size(137, 23);
            this.ipAddressInputDNS1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ipAddressInputDNS1.TabIndex = 4;
            // 
            // lblRTSPPort
            // 
            this.lblRTSPPort.AutoSize = true;
            this.lblRTSPPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRTSPPort.ForeColor = System.Drawing.Color.White;
            this.lblRTSPPort.Location = new System.Drawing.Point(271, 180);
            this.lblRTSPPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRTSPPort.Name = "lblRTSPPort";
            this.lblRTSPPort.Size = new System.Drawing.Size(59, 20);
            this.lblRTSPPort.TabIndex = 47;
            this.lblRTSPPort.Text = "RTSP端口";
            this.lblRTSPPort.Visible = false;
            // 
            // ipAddressInputGateway
            // 
            this.ipAddressInputGateway.AutoOverwrite = true;
            this.ipAddressInputGateway.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ipAddressInputGateway.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputGateway.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipAddressInputGateway.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputGateway.ButtonFreeText.Visible = true;
            this.ipAddressInputGateway.ForeColor = System.Drawing.Color.Black;
            this.ipAddressInputGateway.Location = new System.Drawing.Point(352, 116);
            this.ipAddressInputGateway.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressInputGateway.Name = "ipAddressInputGateway";
            this.ipAddressInputGateway.Size = new System.Drawing.Size(137, 23);
            this.ipAddressInputGateway.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ipAddressInputGateway.TabIndex = 3;
            // 
            // lblHttpPort
            // 
            this.lblHttpPort.AutoSize = true;
            this.lblHttpPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHttpPort.ForeColor = System.Drawing.Color.White;
            this.lblHttpPort.Location = new System.Drawing.Point(271, 86);
            this.lblHttpPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHttpPort.Name = "lblHttpPort";
            this.lblHttpPort.Size = new System.Drawing.Size(56, 20);
            this.lblHttpPort.TabIndex = 47;
            this.lblHttpPort.Text = "Http端口";
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMac.ForeColor = System.Drawing.Color.White;
            this.lblMac.Location = new System.Drawing.Point(15, 180);
            this.lblMac.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(33, 20);
            this.lblMac.TabIndex = 50;
            this.lblMac.Text = "MAC";
            this.lblMac.Visible = false;
            // 
            // lblDNS2
            // 
            this.lblDNS2.AutoSize = true;
            this.lblDNS2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDNS2.ForeColor = System.Drawing.Color.White;
            this.lblDNS2.Location = new System.Drawing.Point(271, 148);
            this.lblDNS2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDNS2.Name = "lblDNS2";
            this.lblDNS2.Size = new System.Drawing.Size(75, 20);
            this.lblDNS2.TabIndex = 50;
            this.lblDNS2.Text = "DNS服务器2";
            // 
            // ipAddressInputMask
            // 
            this.ipAddressInputMask.AutoOverwrite = true;
            this.ipAddressInputMask.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ipAddressInputMask.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputMask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipAddressInputMask.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputMask.ButtonFreeText.Visible = true;
            this.ipAddressInputMask.ForeColor = System.Drawing.Color.Black;
            this.ipAddressInputMask.Location = new System.Drawing.Point(112, 116);
            this.ipAddressInputMask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressInputMask.Name = "ipAddressInputMask";
            this.ipAddressInputMask.Size = new System.Drawing.Size(137, 23);
            this.ipAddressInputMask.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ipAddressInputMask.TabIndex = 2;
            // 
            // lblDNS1
            // 
            this.lblDNS1.AutoSize = true;
            this.lblDNS1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDNS1.ForeColor = System.Drawing.Color.White;
            this.lblDNS1.Location = new System.Drawing.Point(15, 148);
            this.lblDNS1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDNS1.Name = "lblDNS1";
            this.lblDNS1.Size = new System.Drawing.Size(75, 20);
            this.lblDNS1.TabIndex = 50;
            this.lblDNS1.Text = "DNS服务器1";
            // 
            // ipAddressInputIP
            // 
            this.ipAddressInputIP.AutoOverwrite = true;
            this.ipAddressInputIP.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ipAddressInputIP.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipAddressInputIP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipAddressInputIP.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipAddressInputIP.ButtonFreeText.Visible = true;
            this.ipAddressInputIP.ForeColor = System.Drawing.Color.Black;
            this.ipAddressInputIP.Location = new System.Drawing.Point(112, 85);
            this.ipAddressInputIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipAddressInputIP.Name = "ipAddressInputIP";
            this.ipAddressInputIP.Size = new System.Drawing.Size(137, 23);
            this.ipAddressInputIP.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ipAddressInputIP.TabIndex = 0;
            // 
            // lblGateway
            // 
            this.lblGateway.AutoSize = true;
            this.lblGateway.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGateway.ForeColor = System.Drawing.Color.White;
            this.lblGateway.Location = new System.Drawing.Point(271, 117);
            this.lblGateway.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(56, 20);
            this.lblGateway.TabIndex = 49;
            this.lblGateway.Text = "网关设置";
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
            this.btnSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnSet.TabIndex = 9;
            this.btnSet.Text = "设置";
            this.btnSet.TextColor = System.Drawing.Color.White;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // lblMask
            // 
            this.lblMask.AutoSize = true;
            this.lblMask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMask.ForeColor = System.Drawing.Color.White;
            this.lblMask.Location = new System.Drawing.Point(15, 117);
            this.lblMask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(56, 20);
            this.lblMask.TabIndex = 48;
            this.lblMask.Text = "子网掩码";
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
            this.btnGet.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnGet.TabIndex = 8;
            this.btnGet.Text = "获取";
            this.btnGet.TextColor = System.Drawing.Color.White;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIP.ForeColor = System.Drawing.Color.White;
            this.lblIP.Location = new System.Drawing.Point(15, 86);
            this.lblIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(42, 20);
            this.lblIP.TabIndex = 46;
            this.lblIP.Text = "IP地址";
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
            // UCNetConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbMac);
            this.Controls.Add(this.integerInputRTSPPort);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.integerInputHttpPort);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.chkbDHCP);
            this.Controls.Add(this.lblMask);
            this.Controls.Add(this.ipAddressInputDNS2);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.ipAddressInputDNS1);
            this.Controls.Add(this.lblGateway);
            this.Controls.Add(this.lblRTSPPort);
            this.Controls.Add(this.ipAddressInputIP);
            this.Controls.Add(this.ipAddressInputGateway);
            this.Controls.Add(this.lblDNS1);
            this.Controls.Add(this.lblHttpPort);
            this.Controls.Add(this.ipAddressInputMask);
            this.Controls.Add(this.lblMac);
            this.Controls.Add(this.lblDNS2);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCNetConfig";
            this.Size = new System.Drawing.Size(513, 221);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRTSPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputHttpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputDNS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputDNS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputGateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipAddressInputIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.Editors.IntegerInput integerInputHttpPort;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbDHCP;
        private DevComponents.Editors.IpAddressInput ipAddressInputDNS1;
        private DevComponents.Editors.IpAddressInput ipAddressInputGateway;
        private DevComponents.DotNetBar.LabelX lblHttpPort;
        private DevComponents.Editors.IpAddressInput ipAddressInputMask;
        private DevComponents.DotNetBar.LabelX lblDNS1;
        private DevComponents.Editors.IpAddressInput ipAddressInputIP;
        private DevComponents.DotNetBar.LabelX lblGateway;
        private DevComponents.DotNetBar.ButtonX btnSet;
        private DevComponents.DotNetBar.LabelX lblMask;
        private DevComponents.DotNetBar.ButtonX btnGet;
        private DevComponents.DotNetBar.LabelX lblIP;
        private DevComponents.DotNetBar.Controls.TextBoxX txbMac;
        private DevComponents.Editors.IntegerInput integerInputRTSPPort;
        private DevComponents.Editors.IpAddressInput ipAddressInputDNS2;
        private DevComponents.DotNetBar.LabelX lblRTSPPort;
        private DevComponents.DotNetBar.LabelX lblMac;
        private DevComponents.DotNetBar.LabelX lblDNS2;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
    }
}
