namespace IPCConfig
{
    partial class UCCfgWork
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.superTabMain = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveNormal = new DevComponents.DotNetBar.ButtonX();
            this.cbLang = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkbAutoRunAfterPCStartUp = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.chkbConnectAllDeviceAfterStartUp = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkbSaveLoginAccount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkbSaveVideoOperationBeforeExit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabiNormal = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSaveLoc = new DevComponents.DotNetBar.ButtonX();
            this.chkbPackageTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txbLocStoreDir = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkbPackageSize = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnBrowseStorePath = new DevComponents.DotNetBar.ButtonX();
            this.chkbRecordAutoCover = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblStorePath = new System.Windows.Forms.Label();
            this.integerInputRecordDiskSpaceFreeKeep = new DevComponents.Editors.IntegerInput();
            this.lblLocRecordConfig = new System.Windows.Forms.Label();
            this.integerInputRecordSectionTime = new DevComponents.Editors.IntegerInput();
            this.lblM = new System.Windows.Forms.Label();
            this.integerInputRecordSectionLen = new DevComponents.Editors.IntegerInput();
            this.lblSecond = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDiskFreeSpaceKeep = new System.Windows.Forms.Label();
            this.tabiLocal = new DevComponents.DotNetBar.SuperTabItem();
            this.lblTip = new System.Windows.Forms.Label();
            this.components = new System.ComponentModel.Container();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiDevice = new DevComponents.DotNetBar.SuperTabItem();
            this.comboTreeIPC = new IPCCommon.ComboTreeIPC(this.components);
            this.ucDeviceConfig = new IPCConfig.UCIPCConfig();
            ((System.ComponentModel.ISupportInitialize)(this.superTabMain)).BeginInit();
            this.superTabMain.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRecordDiskSpaceFreeKeep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRecordSectionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRecordSectionLen)).BeginInit();
            this.SuspendLayout();
            // 
            // superTabMain
            // 
            // 
            // superTabMain.ControlBox
            // 
            this.superTabMain.ControlBox.CloseBox.Name = "";
            this.superTabMain.ControlBox.MenuBox.Name = "";
            this.superTabMain.ControlBox.Name = "";
            this.superTabMain.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabMain.ControlBox.MenuBox,
            this.superTabMain.ControlBox.CloseBox});
            this.superTabMain.Controls.Add(this.superTabControlPanel1);
            this.superTabMain.Controls.Add(this.superTabControlPanel2);
            this.superTabMain.Controls.Add(this.superTabControlPanel3);
            this.superTabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabMain.ForeColor = System.Drawing.Color.Black;
            this.superTabMain.Location = new System.Drawing.Point(0, 0);
            this.superTabMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabMain.Name = "superTabMain";
            this.superTabMain.ReorderTabsEnabled = true;
            this.superTabMain.SelectedTabFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.superTabMain.SelectedTabIndex = 1;
            this.superTabMain.Size = new System.Drawing.Size(689, 387);
            this.superTabMain.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabMain.TabFont = new System.Drawing.Font("Segoe UI", 9F);
            this.superTabMain.TabIndex = 0;
            this.superTabMain.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabiNormal,
            this.tabiLocal,
            this.tabiDevice});
            this.superTabMain.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Windows7Taskbar;
            this.superTabMain.Text = "superTabControl1";
            this.superTabMain.SelectedTabChanging += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangingEventArgs>(this.superTabControl1_SelectedTabChanging);
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.CanvasColor = System.Drawing.Color.Empty;
            this.superTabControlPanel2.Controls.Add(this.panel1);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(618, 387);
            this.superTabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.superTabControlPanel2.TabIndex = 2;
            this.superTabControlPanel2.TabItem = this.tabiNormal;
            this.superTabControlPanel2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSaveNormal);
            this.panel1.Controls.Add(this.cbLang);
            this.panel1.Controls.Add(this.chkbAutoRunAfterPCStartUp);
            this.panel1.Controls.Add(this.lblLanguage);
            this.panel1.Controls.Add(this.chkbConnectAllDeviceAfterStartUp);
            this.panel1.Controls.Add(this.chkbSaveLoginAccount);
            this.panel1.Controls.Add(this.chkbSaveVideoOperationBeforeExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(618, 387);
            this.panel1.TabIndex = 13;
            // 
            // btnSaveNormal
            // 
            this.btnSaveNormal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveNormal.BackColor = System.Drawing.Color.Black;
            this.btnSaveNormal.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveNormal.Location = new System.Drawing.Point(15, 15);
            this.btnSaveNormal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveNormal.Name = "btnSaveNormal";
            this.btnSaveNormal.Size = new System.Drawing.Size(75, 23);
            this.btnSaveNormal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveNormal.TabIndex = 5;
            this.btnSaveNormal.Text = "保存";
            this.btnSaveNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSaveNormal.Click += new System.EventHandler(this.btnSaveNormal_Click);
            // 
            // cbLang
            // 
            this.cbLang.DisplayMember = "Text";
            this.cbLang.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLang.FormattingEnabled = true;
            this.cbLang.ItemHeight = 17;
            this.cbLang.Location = new System.Drawing.Point(94, 51);
            this.cbLang.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbLang.Name = "cbLang";
            this.cbLang.Size = new System.Drawing.Size(140, 23);
            this.cbLang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbLang.TabIndex = 0;
            this.cbLang.SelectedIndexChanged += new System.EventHandler(this.cbLang_SelectedIndexChanged);
            // 
            // chkbAutoRunAfterPCStartUp
            // 
            this.chkbAutoRunAfterPCStartUp.AutoSize = true;
            this.chkbAutoRunAfterPCStartUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            // 
            // 
            // 
            this.chkbAutoRunAfterPCStartUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbAutoRunAfterPCStartUp.Location = new System.Drawing.Point(18, 93);
            this.chkbAutoRunAfterPCStartUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbAutoRunAfterPCStartUp.Name = "chkbAutoRunAfterPCStartUp";
            this.chkbAutoRunAfterPCStartUp.Size = new System.Drawing.Size(126, 20);
            this.chkbAutoRunAfterPCStartUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbAutoRunAfterPCStartUp.TabIndex = 2;
            this.chkbAutoRunAfterPCStartUp.Text = "系统启动自动运行";
            this.chkbAutoRunAfterPCStartUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.lblLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblLanguage.Location = new System.Drawing.Point(15, 53);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(31, 15);
            this.lblLanguage.TabIndex = 12;
            this.lblLanguage.Text = "语言";
            // 
            // chkbConnectAllDeviceAfterStartUp
            // 
            this.chkbConnectAllDeviceAfterStartUp.AutoSize = true;
            this.chkbConnectAllDeviceAfterStartUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            // 
            // 
            // 
            this.chkbConnectAllDeviceAfterStartUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbConnectAllDeviceAfterStartUp.Location = new System.Drawing.Point(18, 121);
            this.chkbConnectAllDeviceAfterStartUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbConnectAllDeviceAfterStartUp.Name = "chkbConnectAllDeviceAfterStartUp";
            this.chkbConnectAllDeviceAfterStartUp.Size = new System.Drawing.Size(151, 20);
            this.chkbConnectAllDeviceAfterStartUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbConnectAllDeviceAfterStartUp.TabIndex = 3;
            this.chkbConnectAllDeviceAfterStartUp.Text = "程序启动连接所有设备";
            this.chkbConnectAllDeviceAfterStartUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // chkbSaveLoginAccount
            // 
            this.chkbSaveLoginAccount.AutoSize = true;
            this.chkbSaveLoginAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            // 
            // 
            // 
            this.chkbSaveLoginAccount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbSaveLoginAccount.Location = new System.Drawing.Point(18, 177);
            this.chkbSaveLoginAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbSaveLoginAccount.Name = "chkbSaveLoginAccount";
            this.chkbSaveLoginAccount.Size = new System.Drawing.Size(126, 20);
            this.chkbSaveLoginAccount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbSaveLoginAccount.TabIndex = 4;
            this.chkbSaveLoginAccount.Text = "记住登录账号密码";
            this.chkbSaveLoginAccount.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // chkbSaveVideoOperationBeforeExit
            // 
            this.chkbSaveVideoOperationBeforeExit.AutoSize = true;
            this.chkbSaveVideoOperationBeforeExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            // 
            // 
            // 
            this.chkbSaveVideoOperationBeforeExit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbSaveVideoOperationBeforeExit.Location = new System.Drawing.Point(18, 149);
            this.chkbSaveVideoOperationBeforeExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbSaveVideoOperationBeforeExit.Name = "chkbSaveVideoOperationBeforeExit";
            this.chkbSaveVideoOperationBeforeExit.Size = new System.Drawing.Size(188, 20);
            this.chkbSaveVideoOperationBeforeExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbSaveVideoOperationBeforeExit.TabIndex = 4;
            this.chkbSaveVideoOperationBeforeExit.Text = "系统关闭时记住打开视频操作";
            this.chkbSaveVideoOperationBeforeExit.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // tabiNormal
            // 
            this.tabiNormal.AttachedControl = this.superTabControlPanel2;
            this.tabiNormal.GlobalItem = false;
            this.tabiNormal.Name = "tabiNormal";
            this.tabiNormal.Text = "常规参数";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.CanvasColor = System.Drawing.Color.Empty;
            this.superTabControlPanel1.Controls.Add(this.panel2);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(618, 387);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabiLocal;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSaveLoc);
            this.panel2.Controls.Add(this.chkbPackageTime);
            this.panel2.Controls.Add(this.txbLocStoreDir);
            this.panel2.Controls.Add(this.chkbPackageSize);
            this.panel2.Controls.Add(this.btnBrowseStorePath);
            this.panel2.Controls.Add(this.chkbRecordAutoCover);
            this.panel2.Controls.Add(this.lblTip);
            this.panel2.Controls.Add(this.lblStorePath);
            this.panel2.Controls.Add(this.integerInputRecordDiskSpaceFreeKeep);
            this.panel2.Controls.Add(this.lblLocRecordConfig);
            this.panel2.Controls.Add(this.integerInputRecordSectionTime);
            this.panel2.Controls.Add(this.lblM);
            this.panel2.Controls.Add(this.integerInputRecordSectionLen);
            this.panel2.Controls.Add(this.lblSecond);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblDiskFreeSpaceKeep);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(618, 387);
            this.panel2.TabIndex = 9;
            // 
            // btnSaveLoc
            // 
            this.btnSaveLoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveLoc.BackColor = System.Drawing.Color.Black;
            this.btnSaveLoc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveLoc.Location = new System.Drawing.Point(15, 15);
            this.btnSaveLoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveLoc.Name = "btnSaveLoc";
            this.btnSaveLoc.Size = new System.Drawing.Size(75, 23);
            this.btnSaveLoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveLoc.TabIndex = 8;
            this.btnSaveLoc.Text = "保存";
            this.btnSaveLoc.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSaveLoc.Click += new System.EventHandler(this.btnSaveLoc_Click);
            // 
            // chkbPackageTime
            // 
            this.chkbPackageTime.AutoSize = true;
            this.chkbPackageTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            // 
            // 
            // 
            this.chkbPackageTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbPackageTime.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkbPackageTime.Location = new System.Drawing.Point(328, 120);
            this.chkbPackageTime.Name = "chkbPackageTime";
            this.chkbPackageTime.Size = new System.Drawing.Size(76, 20);
            this.chkbPackageTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbPackageTime.TabIndex = 4;
            this.chkbPackageTime.Text = "打包时间";
            this.chkbPackageTime.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // txbLocStoreDir
            // 
            this.txbLocStoreDir.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txbLocStoreDir.Border.Class = "TextBoxBorder";
            this.txbLocStoreDir.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbLocStoreDir.DisabledBackColor = System.Drawing.Color.White;
            this.txbLocStoreDir.ForeColor = System.Drawing.Color.Black;
            this.txbLocStoreDir.Location = new System.Drawing.Point(153, 49);
            this.txbLocStoreDir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbLocStoreDir.Name = "txbLocStoreDir";
            this.txbLocStoreDir.PreventEnterBeep = true;
            this.txbLocStoreDir.Size = new System.Drawing.Size(336, 23);
            this.txbLocStoreDir.TabIndex = 0;
            // 
            // chkbPackageSize
            // 
            this.chkbPackageSize.AutoSize = true;
            this.chkbPackageSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            // 
            // 
            // 
            this.chkbPackageSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbPackageSize.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkbPackageSize.Checked = true;
            this.chkbPackageSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbPackageSize.CheckValue = "Y";
            this.chkbPackageSize.Location = new System.Drawing.Point(50, 120);
            this.chkbPackageSize.Name = "chkbPackageSize";
            this.chkbPackageSize.Size = new System.Drawing.Size(76, 20);
            this.chkbPackageSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbPackageSize.TabIndex = 2;
            this.chkbPackageSize.Text = "打包长度";
            this.chkbPackageSize.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // btnBrowseStorePath
            // 
            this.btnBrowseStorePath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowseStorePath.BackColor = System.Drawing.Color.Black;
            this.btnBrowseStorePath.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBrowseStorePath.Location = new System.Drawing.Point(495, 49);
            this.btnBrowseStorePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBrowseStorePath.Name = "btnBrowseStorePath";
            this.btnBrowseStorePath.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseStorePath.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBrowseStorePath.TabIndex = 1;
            this.btnBrowseStorePath.Text = "浏览...";
            this.btnBrowseStorePath.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnBrowseStorePath.Click += new System.EventHandler(this.btnBrowseRecordStorePath_Click);
            // 
            // chkbRecordAutoCover
            // 
            this.chkbRecordAutoCover.AutoSize = true;
            this.chkbRecordAutoCover.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            // 
            // 
            // 
            this.chkbRecordAutoCover.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkbRecordAutoCover.Location = new System.Drawing.Point(50, 185);
            this.chkbRecordAutoCover.Name = "chkbRecordAutoCover";
            this.chkbRecordAutoCover.Size = new System.Drawing.Size(101, 20);
            this.chkbRecordAutoCover.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkbRecordAutoCover.TabIndex = 7;
            this.chkbRecordAutoCover.Text = "录像自动覆盖";
            this.chkbRecordAutoCover.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // lblStorePath
            // 
            this.lblStorePath.AutoSize = true;
            this.lblStorePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.lblStorePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblStorePath.Location = new System.Drawing.Point(29, 54);
            this.lblStorePath.Name = "lblStorePath";
            this.lblStorePath.Size = new System.Drawing.Size(79, 15);
            this.lblStorePath.TabIndex = 3;
            this.lblStorePath.Text = "本地存储目录";
            // 
            // integerInputRecordDiskSpaceFreeKeep
            // 
            // 
            // 
            // 
            this.integerInputRecordDiskSpaceFreeKeep.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputRecordDiskSpaceFreeKeep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInputRecordDiskSpaceFreeKeep.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputRecordDiskSpaceFreeKeep.Location = new System.Drawing.Point(171, 153);
            this.integerInputRecordDiskSpaceFreeKeep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.integerInputRecordDiskSpaceFreeKeep.MinValue = 1000;
            this.integerInputRecordDiskSpaceFreeKeep.Name = "integerInputRecordDiskSpaceFreeKeep";
            this.integerInputRecordDiskSpaceFreeKeep.ShowUpDown = true;
            this.integerInputRecordDiskSpaceFreeKeep.Size = new System.Drawing.Size(93, 23);
            this.integerInputRecordDiskSpaceFreeKeep.TabIndex = 6;
            this.integerInputRecordDiskSpaceFreeKeep.Value = 1000;
            // 
            // lblLocRecordConfig
            // 
            this.lblLocRecordConfig.AutoSize = true;
            this.lblLocRecordConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.lblLocRecordConfig.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblLocRecordConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblLocRecordConfig.Location = new System.Drawing.Point(29, 91);
            this.lblLocRecordConfig.Name = "lblLocRecordConfig";
            this.lblLocRecordConfig.Size = new System.Drawing.Size(85, 15);
            this.lblLocRecordConfig.TabIndex = 3;
            this.lblLocRecordConfig.Text = "本地录像参数";
            // 
            // integerInputRecordSectionTime
            // 
            // 
            // 
            // 
            this.integerInputRecordSectionTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputRecordSectionTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInputRecordSectionTime.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputRecordSectionTime.Location = new System.Drawing.Point(432, 119);
            this.integerInputRecordSectionTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.integerInputRecordSectionTime.MaxValue = 1800;
            this.integerInputRecordSectionTime.MinValue = 0;
            this.integerInputRecordSectionTime.Name = "integerInputRecordSectionTime";
            this.integerInputRecordSectionTime.ShowUpDown = true;
            this.integerInputRecordSectionTime.Size = new System.Drawing.Size(93, 23);
            this.integerInputRecordSectionTime.TabIndex = 5;
            this.integerInputRecordSectionTime.Value = 200;
            // 
            // lblM
            // 
            this.lblM.AutoSize = true;
            this.lblM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.lblM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblM.Location = new System.Drawing.Point(271, 123);
            this.lblM.Name = "lblM";
            this.lblM.Size = new System.Drawing.Size(18, 15);
            this.lblM.TabIndex = 3;
            this.lblM.Text = "M";
            // 
            // integerInputRecordSectionLen
            // 
            // 
            // 
            // 
            this.integerInputRecordSectionLen.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputRecordSectionLen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInputRecordSectionLen.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputRecordSectionLen.Location = new System.Drawing.Point(171, 119);
            this.integerInputRecordSectionLen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.integerInputRecordSectionLen.MaxValue = 1800;
            this.integerInputRecordSectionLen.MinValue = 0;
            this.integerInputRecordSectionLen.Name = "integerInputRecordSectionLen";
            this.integerInputRecordSectionLen.ShowUpDown = true;
            this.integerInputRecordSectionLen.Size = new System.Drawing.Size(93, 23);
            this.integerInputRecordSectionLen.TabIndex = 3;
            this.integerInputRecordSectionLen.Value = 200;
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.lblSecond.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblSecond.Location = new System.Drawing.Point(532, 123);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(31, 15);
            this.lblSecond.TabIndex = 3;
            this.lblSecond.Text = "分钟";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label2.Location = new System.Drawing.Point(271, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "M";
            // 
            // lblDiskFreeSpaceKeep
            // 
            this.lblDiskFreeSpaceKeep.AutoSize = true;
            this.lblDiskFreeSpaceKeep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.lblDiskFreeSpaceKeep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDiskFreeSpaceKeep.Location = new System.Drawing.Point(47, 157);
            this.lblDiskFreeSpaceKeep.Name = "lblDiskFreeSpaceKeep";
            this.lblDiskFreeSpaceKeep.Size = new System.Drawing.Size(79, 15);
            this.lblDiskFreeSpaceKeep.TabIndex = 3;
            this.lblDiskFreeSpaceKeep.Text = "磁盘预留空间";
            // 
            // tabiLocal
            // 
            this.tabiLocal.AttachedControl = this.superTabControlPanel1;
            this.tabiLocal.GlobalItem = false;
            this.tabiLocal.Name = "tabiLocal";
            this.tabiLocal.Text = "本地存储";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.lblTip.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTip.Location = new System.Drawing.Point(113, 19);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(235, 15);
            this.lblTip.TabIndex = 3;
            this.lblTip.Text = "注意：此部分参数修改后，重启程序生效。";
            // 
            // superTabControlPanel3: 设备参数，上方选择摄像机
            // 
            this.superTabControlPanel3.Controls.Add(this.ucDeviceConfig);
            this.superTabControlPanel3.Controls.Add(this.comboTreeIPC);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.TabItem = this.tabiDevice;
            this.comboTreeIPC.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboTreeIPC.Name = "comboTreeIPC";
            this.comboTreeIPC.Size = new System.Drawing.Size(618, 23);
            this.comboTreeIPC.SelectedNodeChanged += new System.EventHandler(this.comboTreeIPC_SelectedNodeChanged);
            this.ucDeviceConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDeviceConfig.Name = "ucDeviceConfig";
            // 
            // tabiDevice
            // 
            this.tabiDevice.AttachedControl = this.superTabControlPanel3;
            this.tabiDevice.GlobalItem = false;
            this.tabiDevice.Name = "tabiDevice";
            this.tabiDevice.Text = "设备参数";
            // 
            // UCCfgWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabMain);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCCfgWork";
            this.Size = new System.Drawing.Size(689, 387);
            this.Load += new System.EventHandler(this.UCWork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabMain)).EndInit();
            this.superTabMain.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.superTabControlPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRecordDiskSpaceFreeKeep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRecordSectionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputRecordSectionLen)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.SuperTabControl superTabMain;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tabiLocal;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabiNormal;
        private System.Windows.Forms.Label lblStorePath;
        private DevComponents.DotNetBar.ButtonX btnBrowseStorePath;
        private DevComponents.DotNetBar.Controls.TextBoxX txbLocStoreDir;
        private DevComponents.Editors.IntegerInput integerInputRecordSectionLen;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbSaveVideoOperationBeforeExit;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbConnectAllDeviceAfterStartUp;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbAutoRunAfterPCStartUp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbLang;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.Label lblM;
        private DevComponents.DotNetBar.ButtonX btnSaveNormal;
        private DevComponents.DotNetBar.ButtonX btnSaveLoc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbRecordAutoCover;
        private DevComponents.Editors.IntegerInput integerInputRecordDiskSpaceFreeKeep;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDiskFreeSpaceKeep;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbPackageTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbPackageSize;
        private DevComponents.Editors.IntegerInput integerInputRecordSectionTime;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.Label lblLocRecordConfig;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkbSaveLoginAccount;
        private System.Windows.Forms.Label lblTip;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem tabiDevice;
        private IPCCommon.ComboTreeIPC comboTreeIPC;
    }
}
