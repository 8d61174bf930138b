namespace IPCConfig.Device
{
    partial class UCWifiCfg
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSet = new DevComponents.DotNetBar.ButtonX();
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.chkbEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txbKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblKey = new DevComponents.DotNetBar.LabelX();
            this.cbAuthWay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAuthWay = new DevComponents.DotNetBar.LabelX();
            this.txbSSID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbKeyFormat = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblKeyFormat = new DevComponents.DotNetBar.LabelX();
            this.txbKey1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbKey2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbKey3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbKey4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblAP = new DevComponents.DotNetBar.LabelX();
            this.chkbKey1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkbKey2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkbKey3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkbKey4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dgvWifiAps = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colSSID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSignal = new DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn();
            this.cbEncrypt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblEncrypt = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWifiAps)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSet
            // 
            this.btnSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSet.BackColor = System.Drawing.Color.Black;
            this.btnSet.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(8));
            this.btnSet.Location = new System.Drawing.Point(96, 15);
            this.btnSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btnSet.TabIndex = 13;
            this.btnSet.Text = "设置";
            this.btnSet.TextColor = System.Drawing.Color.White;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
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
            // chkbEnable
            // 
            this.chkbEnable.AutoSize = true;
            this.chkbEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbEnable.Location = new System.Drawing.Point(90, 253);
            this.chkbEnable.Name = "chkbEnable";
            this.chkbEnable.Size = new System.Drawing.Size(101, 20);
            this.chkbEnable.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.chkbEnable.TabIndex = 0;
            this.chkbEnable.Text = "使用无线网络";
            this.chkbEnable.TextColor = System.Drawing.Color.White;
            // 
            // txbKey
            // 
            this.txbKey.BackColor = System.Drawing.Color.White;
            this.txbKey.Border.Class = "TextBoxBorder";
            this.txbKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbKey.DisabledBackColor = System.Drawing.Color.White;
            this.txbKey.ForeColor = System.Drawing.Color.Black;
            this.txbKey.Location = new System.Drawing.Point(90, 308);
            this.txbKey.Name = "txbKey";
            this.txbKey.PreventEnterBeep = true;
            this.txbKey.Size = new System.Drawing.Size(143, 23);
            this.txbKey.TabIndex = 5;
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblKey.ForeColor = System.Drawing.Color.White;
            this.lblKey.Location = new System.Drawing.Point(15, 309);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(31, 20);
            this.lblKey.TabIndex = 26;
            this.lblKey.Text = "密钥";
            // 
            // cbAuthWay
            // 
            this.cbAuthWay.DisplayMember = "Text";
            this.cbAuthWay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAuthWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAuthWay.ForeColor = System.Drawing.Color.Black;
            this.cbAuthWay.FormattingEnabled = true;
            this.cbAuthWay.ItemHeight = 17;
            this.cbAuthWay.Location = new System.Drawing.Point(335, 279);
            this.cbAuthWay.Name = "cbAuthWay";
            this.cbAuthWay.Size = new System.Drawing.Size(136, 23);
            this.cbAuthWay.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.cbAuthWay.TabIndex = 4;
            this.cbAuthWay.SelectedIndexChanged += new System.EventHandler(this.cbAuthWay_SelectedIndexChanged);
            // 
            // lblAuthWay
            // 
            this.lblAuthWay.AutoSize = true;
            this.lblAuthWay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAuthWay.ForeColor = System.Drawing.Color.White;
            this.lblAuthWay.Location = new System.Drawing.Point(253, 280);
            this.lblAuthWay.Name = "lblAuthWay";
            this.lblAuthWay.Size = new System.Drawing.Size(56, 20);
            this.lblAuthWay.TabIndex = 26;
            this.lblAuthWay.Text = "认证方式";
            // 
            // txbSSID
            // 
            this.txbSSID.BackColor = System.Drawing.Color.White;
            this.txbSSID.Border.Class = "TextBoxBorder";
            this.txbSSID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbSSID.DisabledBackColor = System.Drawing.Color.White;
            this.txbSSID.ForeColor = System.Drawing.Color.Black;
            this.txbSSID.Location = new System.Drawing.Point(90, 279);
            this.txbSSID.Name = "txbSSID";
            this.txbSSID.PreventEnterBeep = true;
            this.txbSSID.Size = new System.Drawing.Size(143, 23);
            this.txbSSID.TabIndex = 1;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.White;
            this.labelX5.Location = new System.Drawing.Point(15, 280);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(32, 20);
            this.labelX5.TabIndex = 26;
            this.labelX5.Text = "SSID";
            // 
            // cbKeyFormat
            // 
            this.cbKeyFormat.DisplayMember = "Text";
            this.cbKeyFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbKeyFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKeyFormat.ForeColor = System.Drawing.Color.Black;
            this.cbKeyFormat.FormattingEnabled = true;
            this.cbKeyFormat.ItemHeight = 17;
            this.cbKeyFormat.Location = new System.Drawing.Point(335, 337);
            this.cbKeyFormat.Name = "cbKeyFormat";
            this.cbKeyFormat.Size = new System.Drawing.Size(136, 23);
            this.cbKeyFormat.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.cbKeyFormat.TabIndex = 7;
            // 
            // lblKeyFormat
            // 
            this.lblKeyFormat.AutoSize = true;
            this.lblKeyFormat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblKeyFormat.ForeColor = System.Drawing.Color.White;
            this.lblKeyFormat.Location = new System.Drawing.Point(253, 338);
            this.lblKeyFormat.Name = "lblKeyFormat";
            this.lblKeyFormat.Size = new System.Drawing.Size(56, 20);
            this.lblKeyFormat.TabIndex = 26;
            this.lblKeyFormat.Text = "密钥格式";
            // 
            // txbKey1
            // 
            this.txbKey1.BackColor = System.Drawing.Color.White;
            this.txbKey1.Border.Class = "TextBoxBorder";
            this.txbKey1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbKey1.DisabledBackColor = System.Drawing.Color.White;
            this.txbKey1.ForeColor = System.Drawing.Color.Black;
            this.txbKey1.Location = new System.Drawing.Point(90, 366);
            this.txbKey1.Name = "txbKey1";
            this.txbKey1.PreventEnterBeep = true;
            this.txbKey1.Size = new System.Drawing.Size(143, 23);
            this.txbKey1.TabIndex = 8;
            // 
            // txbKey2
            // 
            this.txbKey2.BackColor = System.Drawing.Color.White;
            this.txbKey2.Border.Class = "TextBoxBorder";
            this.txbKey2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbKey2.DisabledBackColor = System.Drawing.Color.White;
            this.txbKey2.ForeColor = System.Drawing.Color.Black;
            this.txbKey2.Location = new System.Drawing.Point(90, 394);
            this.txbKey2.Name = "txbKey2";
            this.txbKey2.PreventEnterBeep = true;
            this.txbKey2.Size = new System.Drawing.Size(143, 23);
            this.txbKey2.TabIndex = 10;
            // 
            // txbKey3
            // 
            this.txbKey3.BackColor = System.Drawing.Color.White;
            this.txbKey3.Border.Class = "TextBoxBorder";
            this.txbKey3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbKey3.DisabledBackColor = System.Drawing.Color.White;
            this.txbKey3.ForeColor = System.Drawing.Color.Black;
            this.txbKey3.Location = new System.Drawing.Point(335, 366);
            this.txbKey3.Name = "txbKey3";
            this.txbKey3.PreventEnterBeep = true;
            this.txbKey3.Size = new System.Drawing.Size(136, 23);
            this.txbKey3.TabIndex = 9;
            // 
            // txbKey4
            // 
            this.txbKey4.BackColor = System.Drawing.Color.White;
            this.txbKey4.Border.Class = "TextBoxBorder";
            this.txbKey4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbKey4.DisabledBackColor = System.Drawing.Color.White;
            this.txbKey4.ForeColor = System.Drawing.Color.Black;
            this.txbKey4.Location = new System.Drawing.Point(335, 394);
            this.txbKey4.Name = "txbKey4";
            this.txbKey4.PreventEnterBeep = true;
            this.txbKey4.Size = new System.Drawing.Size(136, 23);
            this.txbKey4.TabIndex = 11;
            // 
            // lblAP
            // 
            this.lblAP.AutoSize = true;
            this.lblAP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAP.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblAP.ForeColor = System.Drawing.Color.White;
            this.lblAP.Location = new System.Drawing.Point(15, 45);
            this.lblAP.Name = "lblAP";
            this.lblAP.Size = new System.Drawing.Size(61, 22);
            this.lblAP.TabIndex = 26;
            this.lblAP.Text = "Wifi热点";
            // 
            // chkbKey1
            // 
            this.chkbKey1.AutoSize = true;
            this.chkbKey1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbKey1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkbKey1.Location = new System.Drawing.Point(15, 367);
            this.chkbKey1.Name = "chkbKey1";
            this.chkbKey1.Size = new System.Drawing.Size(58, 20);
            this.chkbKey1.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.chkbKey1.TabIndex = 0;
            this.chkbKey1.Text = "密钥1";
            this.chkbKey1.TextColor = System.Drawing.Color.White;
            // 
            // chkbKey2
            // 
            this.chkbKey2.AutoSize = true;
            this.chkbKey2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbKey2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkbKey2.Location = new System.Drawing.Point(253, 367);
            this.chkbKey2.Name = "chkbKey2";
            this.chkbKey2.Size = new System.Drawing.Size(58, 20);
            this.chkbKey2.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.chkbKey2.TabIndex = 0;
            this.chkbKey2.Text = "密钥2";
            this.chkbKey2.TextColor = System.Drawing.Color.White;
            // 
            // chkbKey3
            // 
            this.chkbKey3.AutoSize = true;
            this.chkbKey3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbKey3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkbKey3.Location = new System.Drawing.Point(15, 395);
            this.chkbKey3.Name = "chkbKey3";
            this.chkbKey3.Size = new System.Drawing.Size(58, 20);
            this.chkbKey3.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.chkbKey3.TabIndex = 0;
            this.chkbKey3.Text = "密钥3";
            this.chkbKey3.TextColor = System.Drawing.Color.White;
            // 
            // chkbKey4
            // 
            this.chkbKey4.AutoSize = true;
            this.chkbKey4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbKey4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkbKey4.Location = new System.Drawing.Point(253, 395);
            this.chkbKey4.Name = "chkbKey4";
            this.chkbKey4.Size = new System.Drawing.Size(58, 20);
            this.chkbKey4.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.chkbKey4.TabIndex = 0;
            this.chkbKey4.Text = "密钥4";
            this.chkbKey4.TextColor = System.Drawing.Color.White;
            // 
            // dgvWifiAps
            // 
            this.dgvWifiAps.AllowUserToAddRows = false;
            this.dgvWifiAps.AllowUserToDeleteRows = false;
            this.dgvWifiAps.AllowUserToResizeRows = false;
            this.dgvWifiAps.BackgroundColor = System.Drawing.Color.White;
            this.dgvWifiAps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWifiAps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSSID,
            this.colMac,
            this.colSignal});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWifiAps.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWifiAps.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvWifiAps.Location = new System.Drawing.Point(15, 70);
            this.dgvWifiAps.Name = "dgvWifiAps";
            this.dgvWifiAps.RowHeadersVisible = false;
            this.dgvWifiAps.RowTemplate.Height = 23;
            this.dgvWifiAps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWifiAps.Size = new System.Drawing.Size(456, 172);
            this.dgvWifiAps.TabIndex = 27;
            this.dgvWifiAps.SelectionChanged += new System.EventHandler(this.dgvWifiAps_SelectionChanged);
            // 
            // colSSID
            // 
            this.colSSID.HeaderText = "SSID";
            this.colSSID.Name = "colSSID";
            this.colSSID.Width = 120;
            // 
            // colMac
            // 
            this.colMac.HeaderText = "Mac";
            this.colMac.Name = "colMac";
            this.colMac.Width = 120;
            // 
            // colSignal
            // 
            this.colSignal.HeaderText = "信号强度";
            this.colSignal.Name = "colSignal";
            this.colSignal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSignal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSignal.Text = null;
            // 
            // cbEncrypt
            // 
            this.cbEncrypt.DisplayMember = "Text";
            this.cbEncrypt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEncrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEncrypt.ForeColor = System.Drawing.Color.Black;
            this.cbEncrypt.FormattingEnabled = true;
            this.cbEncrypt.ItemHeight = 17;
            this.cbEncrypt.Location = new System.Drawing.Point(90, 337);
            this.cbEncrypt.Name = "cbEncrypt";
            this.cbEncrypt.Size = new System.Drawing.Size(143, 23);
            this.cbEncrypt.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.cbEncrypt.TabIndex = 28;
            // 
            // lblEncrypt
            // 
            this.lblEncrypt.AutoSize = true;
            this.lblEncrypt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEncrypt.ForeColor = System.Drawing.Color.White;
            this.lblEncrypt.Location = new System.Drawing.Point(15, 338);
            this.lblEncrypt.Name = "lblEncrypt";
            this.lblEncrypt.Size = new System.Drawing.Size(31, 20);
            this.lblEncrypt.TabIndex = 26;
            this.lblEncrypt.Text = "加密";
            // 
            // UCWifiCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.cbEncrypt);
            this.Controls.Add(this.dgvWifiAps);
            this.Controls.Add(this.lblKeyFormat);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.lblAP);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.cbAuthWay);
            this.Controls.Add(this.cbKeyFormat);
            this.Controls.Add(this.txbSSID);
            this.Controls.Add(this.txbKey4);
            this.Controls.Add(this.txbKey3);
            this.Controls.Add(this.txbKey2);
            this.Controls.Add(this.txbKey1);
            this.Controls.Add(this.txbKey);
            this.Controls.Add(this.chkbKey4);
            this.Controls.Add(this.chkbKey3);
            this.Controls.Add(this.chkbKey2);
            this.Controls.Add(this.chkbKey1);
            this.Controls.Add(this.chkbEnable);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.lblEncrypt);
            this.Controls.Add(this.lblAuthWay);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCWifiCfg";
            this.Size = new System.Drawing.Size(485, 430);
            this.Load += new System.EventHandler(this.UCWifiCfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWifiAps)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.ButtonX btnSet;
        private DevComponents.DotNetBar.ButtonX btnGet;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbEnable;
        private DevComponents.DotNetBar.Controls.TextBoxX txbKey;
        private DevComponents.DotNetBar.LabelX lblKey;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbAuthWay;
        private DevComponents.DotNetBar.LabelX lblAuthWay;
        private DevComponents.DotNetBar.Controls.TextBoxX txbSSID;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbKeyFormat;
        private DevComponents.DotNetBar.LabelX lblKeyFormat;
        private DevComponents.DotNetBar.Controls.TextBoxX txbKey1;
        private DevComponents.DotNetBar.Controls.TextBoxX txbKey2;
        private DevComponents.DotNetBar.Controls.TextBoxX txbKey3;
        private DevComponents.DotNetBar.Controls.TextBoxX txbKey4;
        private DevComponents.DotNetBar.LabelX lblAP;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbKey1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbKey2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbKey3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbKey4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvWifiAps;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSSID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMac;
        private DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn colSignal;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEncrypt;
        private DevComponents.DotNetBar.LabelX lblEncrypt;
    }
}
