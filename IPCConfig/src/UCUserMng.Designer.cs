namespace IPCConfig
{
    partial class UCUserMng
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCUserMng));
            this.lvUsers = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.colUserName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colUserType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colPwdQuestion = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colAnswer = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.menuUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.txbPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.customValidatorPwd = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.txbUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.customValidatorUser = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.cbPwdQuestion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbUserType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblPwdQuestion = new DevComponents.DotNetBar.LabelX();
            this.lblPwdAnswer = new DevComponents.DotNetBar.LabelX();
            this.lblPwd = new DevComponents.DotNetBar.LabelX();
            this.lblUserType = new DevComponents.DotNetBar.LabelX();
            this.lblUser = new DevComponents.DotNetBar.LabelX();
            this.txbPwdAnswer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.pnlConfig = new System.Windows.Forms.Panel();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.pnlConfig.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvUsers
            // 
            this.lvUsers.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lvUsers.Border.Class = "ListViewBorder";
            this.lvUsers.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colUserName,
            this.colUserType,
            this.colPwdQuestion,
            this.colAnswer});
            this.lvUsers.ContextMenuStrip = this.menuUser;
            this.lvUsers.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvUsers.ForeColor = System.Drawing.Color.Black;
            this.lvUsers.FullRowSelect = true;
            this.lvUsers.Location = new System.Drawing.Point(0, 107);
            this.lvUsers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.Size = new System.Drawing.Size(753, 309);
            this.lvUsers.TabIndex = 0;
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.View = System.Windows.Forms.View.Details;
            this.lvUsers.SelectedIndexChanged += new System.EventHandler(this.lvUsers_SelectedIndexChanged);
            // 
            // colUserName
            // 
            this.colUserName.Text = "用户名";
            this.colUserName.Width = 108;
            // 
            // colUserType
            // 
            this.colUserType.Text = "用户类型";
            this.colUserType.Width = 98;
            // 
            // colPwdQuestion
            // 
            this.colPwdQuestion.Text = "安全问题";
            this.colPwdQuestion.Width = 129;
            // 
            // colAnswer
            // 
            this.colAnswer.Text = "安全答案";
            this.colAnswer.Width = 141;
            // 
            // menuUser
            // 
            this.menuUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuiDel});
            this.menuUser.Name = "menuUser";
            this.menuUser.Size = new System.Drawing.Size(101, 26);
            this.menuUser.Opening += new System.ComponentModel.CancelEventHandler(this.menuUser_Opening);
            // 
            // menuiDel
            // 
            this.menuiDel.Name = "menuiDel";
            this.menuiDel.Size = new System.Drawing.Size(100, 22);
            this.menuiDel.Text = "删除";
            this.menuiDel.Click += new System.EventHandler(this.menuiDel_Click);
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
            this.txbPwd.Location = new System.Drawing.Point(583, 13);
            this.txbPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbPwd.MaxLength = 20;
            this.txbPwd.Name = "txbPwd";
            this.txbPwd.PreventEnterBeep = true;
            this.txbPwd.Size = new System.Drawing.Size(156, 23);
            this.txbPwd.TabIndex = 2;
            this.txbPwd.UseSystemPasswordChar = true;
            this.superValidator1.SetValidator1(this.txbPwd, this.customValidatorPwd);
            this.customValidatorPwd.ErrorMessage = "Your error message here.";
            this.customValidatorPwd.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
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
            this.txbUser.Location = new System.Drawing.Point(94, 13);
            this.txbUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbUser.MaxLength = 20;
            this.txbUser.Name = "txbUser";
            this.txbUser.PreventEnterBeep = true;
            this.txbUser.Size = new System.Drawing.Size(172, 23);
            this.txbUser.TabIndex = 0;
            this.superValidator1.SetValidator1(this.txbUser, this.customValidatorUser);
            this.customValidatorUser.ErrorMessage = "Your error message here.";
            this.customValidatorUser.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // cbPwdQuestion
            // 
            this.cbPwdQuestion.DisplayMember = "Text";
            this.cbPwdQuestion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPwdQuestion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPwdQuestion.FormattingEnabled = true;
            this.cbPwdQuestion.ItemHeight = 17;
            this.cbPwdQuestion.Location = new System.Drawing.Point(347, 44);
            this.cbPwdQuestion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPwdQuestion.Name = "cbPwdQuestion";
            this.cbPwdQuestion.Size = new System.Drawing.Size(165, 23);
            this.cbPwdQuestion.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbPwdQuestion.TabIndex = 4;
            // 
            // cbUserType
            // 
            this.cbUserType.DisplayMember = "Text";
            this.cbUserType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserType.FormattingEnabled = true;
            this.cbUserType.ItemHeight = 17;
            this.cbUserType.Location = new System.Drawing.Point(347, 13);
            this.cbUserType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.Size = new System.Drawing.Size(165, 23);
            this.cbUserType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbUserType.TabIndex = 1;
            // 
            // lblPwdQuestion
            // 
            this.lblPwdQuestion.AutoSize = true;
            // 
            // 
            // 
            this.lblPwdQuestion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwdQuestion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblPwdQuestion.Location = new System.Drawing.Point(277, 45);
            this.lblPwdQuestion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPwdQuestion.Name = "lblPwdQuestion";
            this.lblPwdQuestion.Size = new System.Drawing.Size(56, 20);
            this.lblPwdQuestion.TabIndex = 22;
            this.lblPwdQuestion.Text = "密码问题";
            // 
            // lblPwdAnswer
            // 
            this.lblPwdAnswer.AutoSize = true;
            // 
            // 
            // 
            this.lblPwdAnswer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwdAnswer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblPwdAnswer.Location = new System.Drawing.Point(12, 44);
            this.lblPwdAnswer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPwdAnswer.Name = "lblPwdAnswer";
            this.lblPwdAnswer.Size = new System.Drawing.Size(56, 20);
            this.lblPwdAnswer.TabIndex = 23;
            this.lblPwdAnswer.Text = "密码答案";
            // 
            // lblPwd
            // 
            this.lblPwd.AutoSize = true;
            // 
            // 
            // 
            this.lblPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblPwd.Location = new System.Drawing.Point(516, 14);
            this.lblPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(31, 20);
            this.lblPwd.TabIndex = 19;
            this.lblPwd.Text = "密码";
            // 
            // lblUserType
            // 
            this.lblUserType.AutoSize = true;
            // 
            // 
            // 
            this.lblUserType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUserType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblUserType.Location = new System.Drawing.Point(277, 14);
            this.lblUserType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(31, 20);
            this.lblUserType.TabIndex = 20;
            this.lblUserType.Text = "类型";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            // 
            // 
            // 
            this.lblUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblUser.Location = new System.Drawing.Point(12, 14);
            this.lblUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(44, 20);
            this.lblUser.TabIndex = 21;
            this.lblUser.Text = "用户名";
            // 
            // txbPwdAnswer
            // 
            this.txbPwdAnswer.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txbPwdAnswer.Border.Class = "TextBoxBorder";
            this.txbPwdAnswer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbPwdAnswer.DisabledBackColor = System.Drawing.Color.White;
            this.txbPwdAnswer.ForeColor = System.Drawing.Color.Black;
            this.txbPwdAnswer.Location = new System.Drawing.Point(94, 42);
            this.txbPwdAnswer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbPwdAnswer.MaxLength = 50;
            this.txbPwdAnswer.Name = "txbPwdAnswer";
            this.txbPwdAnswer.PreventEnterBeep = true;
            this.txbPwdAnswer.Size = new System.Drawing.Size(172, 23);
            this.txbPwdAnswer.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.BackColor = System.Drawing.Color.Black;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnOK.Location = new System.Drawing.Point(583, 44);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.BackColor = System.Drawing.Color.Black;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCancel.Location = new System.Drawing.Point(664, 44);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlConfig
            // 
            this.pnlConfig.Controls.Add(this.txbUser);
            this.pnlConfig.Controls.Add(this.btnOK);
            this.pnlConfig.Controls.Add(this.txbPwd);
            this.pnlConfig.Controls.Add(this.btnCancel);
            this.pnlConfig.Controls.Add(this.txbPwdAnswer);
            this.pnlConfig.Controls.Add(this.cbPwdQuestion);
            this.pnlConfig.Controls.Add(this.lblUser);
            this.pnlConfig.Controls.Add(this.cbUserType);
            this.pnlConfig.Controls.Add(this.lblUserType);
            this.pnlConfig.Controls.Add(this.lblPwdQuestion);
            this.pnlConfig.Controls.Add(this.lblPwd);
            this.pnlConfig.Controls.Add(this.lblPwdAnswer);
            this.pnlConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConfig.Location = new System.Drawing.Point(0, 0);
            this.pnlConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new System.Drawing.Size(753, 78);
            this.pnlConfig.TabIndex = 26;
            this.pnlConfig.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnAdd.TabIndex = 24;
            this.btnAdd.Text = "创建";
            this.btnAdd.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::IPCConfig.Properties.Resources.userEdit;
            this.btnEdit.Location = new System.Drawing.Point(94, 3);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnEdit.TabIndex = 24;
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDel.Enabled = false;
            this.btnDel.Image = global::IPCConfig.Properties.Resources.delete;
            this.btnDel.Location = new System.Drawing.Point(191, 3);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnDel.TabIndex = 24;
            this.btnDel.Text = "删除";
            this.btnDel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 78);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(753, 29);
            this.panel1.TabIndex = 27;
            // 
            // UCUserMng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvUsers);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlConfig);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCUserMng";
            this.Size = new System.Drawing.Size(753, 416);
            this.Load += new System.EventHandler(this.UCUserMng_Load);
            this.menuUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.pnlConfig.ResumeLayout(false);
            this.pnlConfig.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ListViewEx lvUsers;
        private System.Windows.Forms.ColumnHeader colUserName;
        private System.Windows.Forms.ColumnHeader colUserType;
        private System.Windows.Forms.ColumnHeader colPwdQuestion;
        private System.Windows.Forms.ColumnHeader colAnswer;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidatorPwd;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidatorUser;
        private System.Windows.Forms.ContextMenuStrip menuUser;
        private System.Windows.Forms.ToolStripMenuItem menuiDel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPwdQuestion;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUserType;
        private DevComponents.DotNetBar.LabelX lblPwdQuestion;
        private DevComponents.DotNetBar.LabelX lblPwdAnswer;
        private DevComponents.DotNetBar.LabelX lblPwd;
        private DevComponents.DotNetBar.LabelX lblUserType;
        private DevComponents.DotNetBar.LabelX lblUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txbPwdAnswer;
        private DevComponents.DotNetBar.Controls.TextBoxX txbPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txbUser;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.Panel pnlConfig;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private System.Windows.Forms.Panel panel1;
    }
}
