/*
 * A WinForms user control that edits three device user name and password pairs and exchanges them
 * with its host through two events. The Get button clears the error mark and raises RequestConfig.
 * The Set button first requires a non-blank first user name, then raises SetConfig. UpdateConfig
 * copies an XmlUser's list into the text boxes, and GetConfig builds a new XmlUser from the
 * trimmed box texts. A language change relabels the three rows from the resource dictionaries.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Validator;
using IPCCommon;
using IPCCommon.Localization;
using IPCDriver.XmlDevCfg;

namespace IPCConfig.Device
{
    public class UCUsers : IPCUC
    {
        public event MethodInvoker RequestConfig;

        public event MethodInvoker SetConfig;

        private IContainer components = null;

        private ButtonX btnSet;
        private ButtonX btnGet;
        private TextBoxX txbPwd;
        private TextBoxX txbUser;
        private LabelX lblPwd;
        private LabelX lblUserName;
        private SuperValidator superValidator1;
        private ErrorProvider errorProvider1;
        private Highlighter highlighter1;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidatorIPCName;
        private TextBoxX txbPwd2;
        private TextBoxX txbPwd3;
        private TextBoxX txbUser2;
        private TextBoxX txbUser3;
        private LabelX lblPwd2;
        private LabelX lblPwd3;
        private LabelX lblUser2;
        private LabelX lblUser3;

        public UCUsers()
        {
            InitializeComponent();

            LangDictKey = "ResDeviceConfig";

            customValidatorIPCName.ValidateValue += new ValidateValueEventHandler(customValidatorIPCName_ValidateValue);
        }

        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);

            // The keys "0", "1" and "2" label the rows in slot order, so row n matches userlist
            // index n in GetConfig and UpdateConfig.
            var dictUserTypes = LangMng.GetStringResurce("UserTypes");
            lblUserName.Text = dictUserTypes["0"];
            lblPwd.Text = LangMng.StrDictPublic["strPassword"];
            lblUser2.Text = dictUserTypes["1"];
            lblPwd2.Text = LangMng.StrDictPublic["strPassword"];
            lblUser3.Text = dictUserTypes["2"];
            lblPwd3.Text = LangMng.StrDictPublic["strPassword"];
        }

        private void customValidatorIPCName_ValidateValue(object sender, ValidateValueEventArgs e)
        {
        }

        /// <summary>
        /// A new array is built on each read, so changing it never alters the boxes; Trim means "
        /// a " is read as "a".
        /// </summary>
        public string[] UserNames { get { return new[] { txbUser.Text.Trim(), txbUser2.Text.Trim(), txbUser3.Text.Trim() }; } }

        public string[] Pwds { get { return new[] { txbPwd.Text.Trim(), txbPwd2.Text.Trim(), txbPwd3.Text.Trim() }; } }

        /// <summary>
        /// Only txbUser is reset, because it is the only field ValidateData ever marks.
        /// </summary>
        private void ClearErrorState()
        {
            highlighter1.SetHighlightColor(txbUser, DevComponents.DotNetBar.Validator.eHighlightColor.None);

            errorProvider1.SetError(txbUser, null);
        }

        private bool ValidateData()
        {
            bool bValidateOK = true;

            ClearErrorState();

            // Only the first user name is required; the other names and all passwords may be
            // blank, and a box holding only spaces counts as empty after Trim.
            if (txbUser.Text.Trim() == "")
            {
                highlighter1.SetHighlightColor(txbUser, DevComponents.DotNetBar.Validator.eHighlightColor.Red);

                errorProvider1.SetError(txbUser, LangMng.StrDictPublic[StrKeys.inputInvalid.ToString()]);

                bValidateOK = false;
            }
            
            return bValidateOK;
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // Clearing first stops a red mark left by a failed Set from staying on screen after a
            // fresh read.
            ClearErrorState();

            if (RequestConfig != null)
            {
                RequestConfig();
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // When validation fails, SetConfig is not raised, and the mark stays on txbUser until
            // the next validation or Get.
            if (!ValidateData())
            {
                return;
            }

            if (SetConfig != null)
            {
                SetConfig();
            }
        }

        public XmlUser GetConfig()
        {
            var user = new XmlUser();

            // Three entries are always added, even for blank rows; with only the first row filled
            // as "a", the names are "a", "", "".
            user.userlist.Add(new DeviceUser { name = UserNames[0], password = Pwds[0] });
            user.userlist.Add(new DeviceUser { name = UserNames[1], password = Pwds[1] });
            user.userlist.Add(new DeviceUser { name = UserNames[2], password = Pwds[2] });

            return user;
        }

        /// <summary>
        /// Only as many rows as the list holds are filled, up to three, and entries past the third
        /// are ignored; with Count 1, rows 2 and 3 keep their earlier text.
        /// </summary>
        internal void UpdateConfig(XmlUser user)
        {
            if (user.userlist.Count > 0)
            {
                txbUser.Text = user.userlist[0].name;
                txbPwd.Text = user.userlist[0].password;
            }
            if (user.userlist.Count > 1)
            {
                txbUser2.Text = user.userlist[1].name;
                txbPwd2.Text = user.userlist[1].password;
            }
            if (user.userlist.Count > 2)
            {
                txbUser3.Text = user.userlist[2].name;
                txbPwd3.Text = user.userlist[2].password;
            }
        }

        private void UCUsers_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1, so disposing it frees that provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs user then password for each row (TabIndex 2 to 7), then Get (8) and Set
        /// (9).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCUsers));
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.txbPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPwd = new DevComponents.DotNetBar.LabelX();
            this.lblUserName = new DevComponents.DotNetBar.LabelX();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.customValidatorIPCName = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.btnSet = new DevComponents.DotNetBar.ButtonX();
            this.lblUser2 = new DevComponents.DotNetBar.LabelX();
            this.lblPwd2 = new DevComponents.DotNetBar.LabelX();
            this.txbUser2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbPwd2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUser3 = new DevComponents.DotNetBar.LabelX();
            this.lblPwd3 = new DevComponents.DotNetBar.LabelX();
            this.txbUser3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbPwd3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // btnGet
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
            // txbPwd
            this.txbPwd.BackColor = System.Drawing.Color.White;
            this.txbPwd.Border.Class = "TextBoxBorder";
            this.txbPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbPwd.DisabledBackColor = System.Drawing.Color.White;
            this.txbPwd.ForeColor = System.Drawing.Color.Black;
            this.txbPwd.Location = new System.Drawing.Point(341, 61);
            this.txbPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbPwd.Name = "txbPwd";
            this.txbPwd.PreventEnterBeep = true;
            this.txbPwd.Size = new System.Drawing.Size(138, 23);
            this.txbPwd.TabIndex = 3;
            // txbUser
            this.txbUser.BackColor = System.Drawing.Color.White;
            this.txbUser.Border.Class = "TextBoxBorder";
            this.txbUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbUser.DisabledBackColor = System.Drawing.Color.White;
            this.txbUser.ForeColor = System.Drawing.Color.Black;
            this.txbUser.Location = new System.Drawing.Point(106, 61);
            this.txbUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbUser.Name = "txbUser";
            this.txbUser.PreventEnterBeep = true;
            this.txbUser.Size = new System.Drawing.Size(138, 23);
            this.txbUser.TabIndex = 2;
            // lblPwd
            this.lblPwd.AutoSize = true;
            this.lblPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd.ForeColor = System.Drawing.Color.White;
            this.lblPwd.Location = new System.Drawing.Point(266, 62);
            this.lblPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(58, 20);
            this.lblPwd.TabIndex = 53;
            this.lblPwd.Text = "Password";
            // lblUserName
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(15, 62);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(51, 20);
            this.lblUserName.TabIndex = 55;
            this.lblUserName.Text = "用户名1";
            // superValidator1
            this.superValidator1.ContainerControl = this;
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            // errorProvider1
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // highlighter1
            this.highlighter1.ContainerControl = this;
            // customValidatorIPCName
            this.customValidatorIPCName.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // btnSet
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
            // lblUser2
            this.lblUser2.AutoSize = true;
            this.lblUser2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUser2.ForeColor = System.Drawing.Color.White;
            this.lblUser2.Location = new System.Drawing.Point(15, 93);
            this.lblUser2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUser2.Name = "lblUser2";
            this.lblUser2.Size = new System.Drawing.Size(51, 20);
            this.lblUser2.TabIndex = 55;
            this.lblUser2.Text = "用户名2";
            // lblPwd2
            this.lblPwd2.AutoSize = true;
            this.lblPwd2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd2.ForeColor = System.Drawing.Color.White;
            this.lblPwd2.Location = new System.Drawing.Point(266, 93);
            this.lblPwd2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPwd2.Name = "lblPwd2";
            this.lblPwd2.Size = new System.Drawing.Size(38, 20);
            this.lblPwd2.TabIndex = 53;
            this.lblPwd2.Text = "密码2";
            // txbUser2
            this.txbUser2.BackColor = System.Drawing.Color.White;
            this.txbUser2.Border.Class = "TextBoxBorder";
            this.txbUser2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbUser2.DisabledBackColor = System.Drawing.Color.White;
            this.txbUser2.ForeColor = System.Drawing.Color.Black;
            this.txbUser2.Location = new System.Drawing.Point(106, 92);
            this.txbUser2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbUser2.Name = "txbUser2";
            this.txbUser2.PreventEnterBeep = true;
            this.txbUser2.Size = new System.Drawing.Size(138, 23);
            this.txbUser2.TabIndex = 4;
            // txbPwd2
            this.txbPwd2.BackColor = System.Drawing.Color.White;
            this.txbPwd2.Border.Class = "TextBoxBorder";
            this.txbPwd2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbPwd2.DisabledBackColor = System.Drawing.Color.White;
            this.txbPwd2.ForeColor = System.Drawing.Color.Black;
            this.txbPwd2.Location = new System.Drawing.Point(341, 92);
            this.txbPwd2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbPwd2.Name = "txbPwd2";
            this.txbPwd2.PreventEnterBeep = true;
            this.txbPwd2.Size = new System.Drawing.Size(138, 23);
            this.txbPwd2.TabIndex = 5;
            // lblUser3
            this.lblUser3.AutoSize = true;
            this.lblUser3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUser3.ForeColor = System.Drawing.Color.White;
            this.lblUser3.Location = new System.Drawing.Point(15, 125);
            this.lblUser3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUser3.Name = "lblUser3";
            this.lblUser3.Size = new System.Drawing.Size(51, 20);
            this.lblUser3.TabIndex = 55;
            this.lblUser3.Text = "用户名3";
            // lblPwd3
            this.lblPwd3.AutoSize = true;
            this.lblPwd3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd3.ForeColor = System.Drawing.Color.White;
            this.lblPwd3.Location = new System.Drawing.Point(266, 122);
            this.lblPwd3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPwd3.Name = "lblPwd3";
            this.lblPwd3.Size = new System.Drawing.Size(38, 20);
            this.lblPwd3.TabIndex = 53;
            this.lblPwd3.Text = "密码3";
            // txbUser3
            this.txbUser3.BackColor = System.Drawing.Color.White;
            this.txbUser3.Border.Class = "TextBoxBorder";
            this.txbUser3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbUser3.DisabledBackColor = System.Drawing.Color.White;
            this.txbUser3.ForeColor = System.Drawing.Color.Black;
            this.txbUser3.Location = new System.Drawing.Point(106, 123);
            this.txbUser3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbUser3.Name = "txbUser3";
            this.txbUser3.PreventEnterBeep = true;
            this.txbUser3.Size = new System.Drawing.Size(138, 23);
            this.txbUser3.TabIndex = 6;
            // txbPwd3
            this.txbPwd3.BackColor = System.Drawing.Color.White;
            this.txbPwd3.Border.Class = "TextBoxBorder";
            this.txbPwd3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbPwd3.DisabledBackColor = System.Drawing.Color.White;
            this.txbPwd3.ForeColor = System.Drawing.Color.Black;
            this.txbPwd3.Location = new System.Drawing.Point(341, 123);
            this.txbPwd3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbPwd3.Name = "txbPwd3";
            this.txbPwd3.PreventEnterBeep = true;
            this.txbPwd3.Size = new System.Drawing.Size(138, 23);
            this.txbPwd3.TabIndex = 7;
            // UCUsers
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.txbPwd2);
            this.Controls.Add(this.txbPwd3);
            this.Controls.Add(this.txbPwd);
            this.Controls.Add(this.txbUser2);
            this.Controls.Add(this.txbUser3);
            this.Controls.Add(this.txbUser);
            this.Controls.Add(this.lblPwd2);
            this.Controls.Add(this.lblPwd3);
            this.Controls.Add(this.lblUser2);
            this.Controls.Add(this.lblUser3);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.lblUserName);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCUsers";
            this.Size = new System.Drawing.Size(497, 217);
            this.Load += new System.EventHandler(this.UCUsers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
