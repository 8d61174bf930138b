/*
 * A WinForms panel for editing FTP upload settings, held as an XmlFTP. UpdateConfig copies an
 * XmlFTP into the controls. GetConfig builds one, starting from an optional default file and then
 * overwriting it with the panel's values. The Get and Set buttons only raise RequestConfig and
 * SetConfig, so loading and reading the controls is left to whoever calls UpdateConfig and
 * GetConfig. The directory and connect-mode controls are hidden but are still written and read
 * like the visible ones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using IPCCommon;
using IPCCommon.LocalConfig;
using IPCCommon.Localization;
using IPCDriver.XmlDevCfg;

namespace IPCConfig.Device
{
    public class UCFTP : IPCUC
    {
        private IContainer components;
        private ButtonX btnSet;
        private ButtonX btnGet;
        private TextBoxX txbPwd;
        private TextBoxX txbUser;
        private TextBoxX txbServer;
        private LabelX lblPassword;
        private LabelX lblUser;
        private LabelX lblPort;
        private LabelX lblServer;
        private IntegerInput integerInputUploadInterval;
        private ComboBoxEx cbConnectMode;
        private TextBoxX txbDir;
        private LabelX lblUploadInterval;
        private LabelX lblConnectMode;
        private LabelX lblDir;
        private IntegerInput integerInputPort;

        public UCFTP()
        {
            InitializeComponent();
            LangDictKey = "ResDeviceConfig";

            if (!DesignMode)
            {
                // Items are added here rather than in InitializeComponent. The mode index used in
                // UpdateConfig and GetConfig depends on this order.
                cbConnectMode.Items.AddRange(new[] { "port", "pasv" });
            }
        }

        public event MethodInvoker RequestConfig;
        public event MethodInvoker SetConfig;

        /// <summary>
        /// The base handler runs first. After it, only the server, port, user and password labels
        /// are re-read from the public dictionary; the other labels and both buttons keep their
        /// designer text.
        /// </summary>
        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);
            lblServer.Text = LangMng.StrDictPublic["strServer"];
            lblPort.Text = LangMng.StrDictPublic["strPort"];
            lblUser.Text = LangMng.StrDictPublic["strUser"];
            lblPassword.Text = LangMng.StrDictPublic["strPassword"];
        }

        internal void UpdateConfig(XmlFTP ftp)
        {
            try
            {
                // The fields are assigned in order, and an exception stops at the failing one. The
                // fields before it keep their new values.
                txbDir.Text = ftp.dir;
                integerInputPort.Value = ftp.port;
                txbPwd.Text = ftp.password;
                txbServer.Text = ftp.host;
                txbUser.Text = ftp.user;
                integerInputUploadInterval.Value = ftp.interval;
                // ftp.mode is the index into the two items added in the constructor: 0 is "port"
                // and 1 is "pasv". Any other index throws, and the catch below only logs it, so
                // the remaining fields stay as they were.
                cbConnectMode.SelectedIndex = ftp.mode;
            }
            catch (Exception ex)
            {
                StaticRes.PrintMsg("updateFTPConfig", ex.Message, true);
            }
        }

        public XmlFTP GetConfig()
        {
            var ftp = new XmlFTP();

            // Any failure while reading the default file is swallowed, and the panel values are
            // used on their own.
            if (LocalConfig.Config.IPCConfigDefaultFiles.FTP.Enable)
            {
                try
                {
                    // The path is plain string concatenation, so no separator is added between the
                    // application path and the configured value.
                    string file = StaticRes.AppPath + LocalConfig.Config.IPCConfigDefaultFiles.FTP.Value;

                    if (File.Exists(file))
                    {
                        // The deserialized object replaces the fresh XmlFTP as a whole, so any
                        // field this panel does not set comes from the file.
                        ftp = StaticRes.Deserialize<XmlFTP>(file);
                    }
                }
                catch
                {
                }
            }


            // Every field shown on the panel is overwritten here, so the default file only keeps
            // values for fields this panel does not set. A missing, disabled or unreadable default
            // file leaves a fresh XmlFTP.
            ftp.dir = txbDir.Text.Trim();
            ftp.host = txbServer.Text.Trim();
            ftp.interval = integerInputUploadInterval.Value;
            // This is -1 when no item is selected. Because the combo box is hidden, the mode stays
            // -1 unless UpdateConfig set an index earlier.
            ftp.mode = cbConnectMode.SelectedIndex;
            // Trim also strips leading and trailing spaces from the password, so " ab " is saved
            // as "ab".
            ftp.password = txbPwd.Text.Trim();
            // The port input has a minimum of 1 and starts at 1, so a panel that was never loaded
            // returns port 1 and interval 1.
            ftp.port = integerInputPort.Value;
            ftp.user = txbUser.Text.Trim();

            return ftp;
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // Both buttons only raise events. The owner does the device request or apply, and
            // nothing happens when no handler is attached.
            if (RequestConfig != null)
            {
                RequestConfig();
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (SetConfig != null)
            {
                SetConfig();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and EndInit calls on the two integer inputs bracket their property setup.
        /// The controls for the directory, the connect mode and their labels are created with
        /// Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            integerInputUploadInterval = new IntegerInput();
            cbConnectMode = new ComboBoxEx();
            btnSet = new ButtonX();
            btnGet = new ButtonX();
            txbDir = new TextBoxX();
            txbPwd = new TextBoxX();
            txbUser = new TextBoxX();
            lblUploadInterval = new LabelX();
            lblConnectMode = new LabelX();
            lblDir = new LabelX();
            txbServer = new TextBoxX();
            lblPassword = new LabelX();
            lblUser = new LabelX();
            lblPort = new LabelX();
            lblServer = new LabelX();
            integerInputPort = new IntegerInput();
            ((ISupportInitialize)integerInputUploadInterval).BeginInit();
            ((ISupportInitialize)integerInputPort).BeginInit();
            SuspendLayout();
            //
            // integerInputUploadInterval
            //
            integerInputUploadInterval.BackgroundStyle.Class = "DateTimeInputBackground";
            integerInputUploadInterval.BackgroundStyle.CornerType = eCornerType.Square;
            integerInputUploadInterval.ButtonFreeText.Shortcut = eShortcut.F2;
            integerInputUploadInterval.ForeColor = Color.Black;
            integerInputUploadInterval.Location = new Point(109, 183);
            integerInputUploadInterval.MinValue = 1;
            integerInputUploadInterval.Name = "integerInputUploadInterval";
            integerInputUploadInterval.ShowUpDown = true;
            integerInputUploadInterval.Size = new Size(119, 23);
            integerInputUploadInterval.TabIndex = 6;
            integerInputUploadInterval.Value = 1;
            //
            // cbConnectMode
            //
            cbConnectMode.DisplayMember = "Text";
            cbConnectMode.DrawMode = DrawMode.OwnerDrawFixed;
            cbConnectMode.ForeColor = Color.Black;
            cbConnectMode.FormattingEnabled = true;
            cbConnectMode.ItemHeight = 17;
            cbConnectMode.Location = new Point(109, 258);
            cbConnectMode.Name = "cbConnectMode";
            cbConnectMode.Size = new Size(203, 23);
            cbConnectMode.Style = eDotNetBarStyle.StyleManagerControlled;
            cbConnectMode.TabIndex = 5;
            cbConnectMode.Visible = false;
            //
            // btnSet
            //
            btnSet.AccessibleRole = AccessibleRole.PushButton;
            btnSet.BackColor = Color.Black;
            btnSet.ColorTable = eButtonColor.Flat;
            btnSet.Location = new Point(96, 15);
            btnSet.Margin = new Padding(3, 4, 3, 4);
            btnSet.Name = "btnSet";
            btnSet.Size = new Size(75, 23);
            btnSet.Style = eDotNetBarStyle.StyleManagerControlled;
            btnSet.TabIndex = 8;
            btnSet.Text = "设置";
            btnSet.TextColor = Color.White;
            btnSet.Click += new EventHandler(btnSet_Click);
            //
            // btnGet
            //
            btnGet.AccessibleRole = AccessibleRole.PushButton;
            btnGet.BackColor = Color.Black;
            btnGet.ColorTable = eButtonColor.Flat;
            btnGet.Location = new Point(15, 15);
            btnGet.Margin = new Padding(3, 4, 3, 4);
            btnGet.Name = "btnGet";
            btnGet.Size = new Size(75, 23);
            btnGet.Style = eDotNetBarStyle.StyleManagerControlled;
            btnGet.TabIndex = 7;
            btnGet.Text = "获取";
            btnGet.TextColor = Color.White;
            btnGet.Click += new EventHandler(btnGet_Click);
            //
            // txbDir
            //
            txbDir.BackColor = Color.White;
            txbDir.Border.Class = "TextBoxBorder";
            txbDir.Border.CornerType = eCornerType.Square;
            txbDir.DisabledBackColor = Color.White;
            txbDir.ForeColor = Color.Black;
            txbDir.Location = new Point(109, 228);
            txbDir.Margin = new Padding(3, 4, 3, 4);
            txbDir.Name = "txbDir";
            txbDir.PreventEnterBeep = true;
            txbDir.Size = new Size(203, 23);
            txbDir.TabIndex = 4;
            txbDir.Visible = false;
            //
            // txbPwd
            //
            txbPwd.BackColor = Color.White;
            txbPwd.Border.Class = "TextBoxBorder";
            txbPwd.Border.CornerType = eCornerType.Square;
            txbPwd.DisabledBackColor = Color.White;
            txbPwd.ForeColor = Color.Black;
            txbPwd.Location = new Point(109, 153);
            txbPwd.Margin = new Padding(3, 4, 3, 4);
            txbPwd.Name = "txbPwd";
            txbPwd.PreventEnterBeep = true;
            txbPwd.Size = new Size(203, 23);
            txbPwd.TabIndex = 3;
            //
            // txbUser
            //
            txbUser.BackColor = Color.White;
            txbUser.Border.Class = "TextBoxBorder";
            txbUser.Border.CornerType = eCornerType.Square;
            txbUser.DisabledBackColor = Color.White;
            txbUser.ForeColor = Color.Black;
            txbUser.Location = new Point(109, 122);
            txbUser.Margin = new Padding(3, 4, 3, 4);
            txbUser.Name = "txbUser";
            txbUser.PreventEnterBeep = true;
            txbUser.Size = new Size(203, 23);
            txbUser.TabIndex = 2;
            //
            // lblUploadInterval
            //
            lblUploadInterval.AutoSize = true;
            lblUploadInterval.BackColor = Color.FromArgb(78, 86, 105);
            lblUploadInterval.BackgroundStyle.CornerType = eCornerType.Square;
            lblUploadInterval.ForeColor = Color.White;
            lblUploadInterval.Location = new Point(15, 184);
            lblUploadInterval.Margin = new Padding(3, 4, 3, 4);
            lblUploadInterval.Name = "lblUploadInterval";
            lblUploadInterval.Size = new Size(81, 20);
            lblUploadInterval.TabIndex = 41;
            lblUploadInterval.Text = "上传时间间隔";
            //
            // lblConnectMode
            //
            lblConnectMode.AutoSize = true;
            lblConnectMode.BackColor = Color.FromArgb(78, 86, 105);
            lblConnectMode.BackgroundStyle.CornerType = eCornerType.Square;
            lblConnectMode.ForeColor = Color.White;
            lblConnectMode.Location = new Point(15, 259);
            lblConnectMode.Margin = new Padding(3, 4, 3, 4);
            lblConnectMode.Name = "lblConnectMode";
            lblConnectMode.Size = new Size(56, 20);
            lblConnectMode.TabIndex = 41;
            lblConnectMode.Text = "连接模式";
            lblConnectMode.Visible = false;
            //
            // lblDir
            //
            lblDir.AutoSize = true;
            lblDir.BackColor = Color.FromArgb(78, 86, 105);
            lblDir.BackgroundStyle.CornerType = eCornerType.Square;
            lblDir.ForeColor = Color.White;
            lblDir.Location = new Point(15, 229);
            lblDir.Margin = new Padding(3, 4, 3, 4);
            lblDir.Name = "lblDir";
            lblDir.Size = new Size(31, 20);
            lblDir.TabIndex = 41;
            lblDir.Text = "目录";
            lblDir.Visible = false;
            //
            // txbServer
            //
            txbServer.BackColor = Color.White;
            txbServer.Border.Class = "TextBoxBorder";
            txbServer.Border.CornerType = eCornerType.Square;
            txbServer.DisabledBackColor = Color.White;
            txbServer.ForeColor = Color.Black;
            txbServer.Location = new Point(109, 60);
            txbServer.Margin = new Padding(3, 4, 3, 4);
            txbServer.Name = "txbServer";
            txbServer.PreventEnterBeep = true;
            txbServer.Size = new Size(203, 23);
            txbServer.TabIndex = 0;
            //
            // lblPassword
            //
            lblPassword.AutoSize = true;
            lblPassword.BackColor = Color.FromArgb(78, 86, 105);
            lblPassword.BackgroundStyle.CornerType = eCornerType.Square;
            lblPassword.ForeColor = Color.White;
            lblPassword.Location = new Point(15, 154);
            lblPassword.Margin = new Padding(3, 4, 3, 4);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(31, 20);
            lblPassword.TabIndex = 41;
            lblPassword.Text = "密码";
            //
            // lblUser
            //
            lblUser.AutoSize = true;
            lblUser.BackColor = Color.FromArgb(78, 86, 105);
            lblUser.BackgroundStyle.CornerType = eCornerType.Square;
            lblUser.ForeColor = Color.White;
            lblUser.Location = new Point(15, 123);
            lblUser.Margin = new Padding(3, 4, 3, 4);
            lblUser.Name = "lblUser";
            lblUser.Size = new Size(44, 20);
            lblUser.TabIndex = 42;
            lblUser.Text = "用户名";
            //
            // lblPort
            //
            lblPort.AutoSize = true;
            lblPort.BackColor = Color.FromArgb(78, 86, 105);
            lblPort.BackgroundStyle.CornerType = eCornerType.Square;
            lblPort.ForeColor = Color.White;
            lblPort.Location = new Point(15, 92);
            lblPort.Margin = new Padding(3, 4, 3, 4);
            lblPort.Name = "lblPort";
            lblPort.Size = new Size(51, 20);
            lblPort.TabIndex = 43;
            lblPort.Text = "FTP端口";
            //
            // lblServer
            //
            lblServer.AutoSize = true;
            lblServer.BackColor = Color.FromArgb(78, 86, 105);
            lblServer.BackgroundStyle.CornerType = eCornerType.Square;
            lblServer.ForeColor = Color.White;
            lblServer.Location = new Point(15, 61);
            lblServer.Margin = new Padding(3, 4, 3, 4);
            lblServer.Name = "lblServer";
            lblServer.Size = new Size(63, 20);
            lblServer.TabIndex = 40;
            lblServer.Text = "FTP服务器";
            //
            // integerInputPort
            //
            integerInputPort.BackgroundStyle.Class = "DateTimeInputBackground";
            integerInputPort.BackgroundStyle.CornerType = eCornerType.Square;
            integerInputPort.ButtonFreeText.Shortcut = eShortcut.F2;
            integerInputPort.ForeColor = Color.Black;
            integerInputPort.Location = new Point(109, 92);
            integerInputPort.MinValue = 1;
            integerInputPort.Name = "integerInputPort";
            integerInputPort.ShowUpDown = true;
            integerInputPort.Size = new Size(203, 23);
            integerInputPort.TabIndex = 1;
            integerInputPort.Value = 1;
            //
            // UCFTP
            //
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(integerInputPort);
            Controls.Add(integerInputUploadInterval);
            Controls.Add(cbConnectMode);
            Controls.Add(btnGet);
            Controls.Add(btnSet);
            Controls.Add(lblServer);
            Controls.Add(lblPort);
            Controls.Add(txbDir);
            Controls.Add(lblUser);
            Controls.Add(txbPwd);
            Controls.Add(lblPassword);
            Controls.Add(txbUser);
            Controls.Add(txbServer);
            Controls.Add(lblDir);
            Controls.Add(lblUploadInterval);
            Controls.Add(lblConnectMode);
            Margin = new Padding(3, 5, 3, 5);
            Name = "UCFTP";
            Size = new Size(343, 300);
            ((ISupportInitialize)integerInputUploadInterval).EndInit();
            ((ISupportInitialize)integerInputPort).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
