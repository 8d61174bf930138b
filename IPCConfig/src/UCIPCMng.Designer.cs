namespace IPCConfig
{
    partial class UCIPCMng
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvDevices = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnAddIPCGroup = new DevComponents.DotNetBar.ButtonX();
            this.btnAddIPC = new DevComponents.DotNetBar.ButtonX();
            this.btnSearchOnNet = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveAll = new DevComponents.DotNetBar.ButtonX();
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.colSelected = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dgvColExists = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColPwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColSysVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColAppVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevices)).BeginInit();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvDevices);
            this.splitContainer1.Panel2.Controls.Add(this.pnlHead);
            this.splitContainer1.Size = new System.Drawing.Size(850, 482);
            this.splitContainer1.SplitterDistance = 234;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgvDevices
            // 
            this.dgvDevices.AllowUserToAddRows = false;
            this.dgvDevices.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDevices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelected,
            this.dgvColExists,
            this.dgvColID,
            this.dgvColDeviceName,
            this.dgvColUser,
            this.dgvColPwd,
            this.dgvColSysVer,
            this.dgvColAppVer,
            this.dgvColAddr,
            this.dgvColPort});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDevices.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDevices.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDevices.Location = new System.Drawing.Point(0, 32);
            this.dgvDevices.Name = "dgvDevices";
            this.dgvDevices.RowHeadersVisible = false;
            this.dgvDevices.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvDevices.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvDevices.RowTemplate.Height = 23;
            this.dgvDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDevices.Size = new System.Drawing.Size(612, 450);
            this.dgvDevices.TabIndex = 4;
            this.dgvDevices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDevices_CellDoubleClick);
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.lblMsg);
            this.pnlHead.Controls.Add(this.circularProgress1);
            this.pnlHead.Controls.Add(this.btnAddIPCGroup);
            this.pnlHead.Controls.Add(this.btnAddIPC);
            this.pnlHead.Controls.Add(this.btnExport);
            this.pnlHead.Controls.Add(this.btnSearchOnNet);
            this.pnlHead.Controls.Add(this.btnSaveAll);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(612, 32);
            this.pnlHead.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(172, 10);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(38, 15);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "label1";
            // 
            // circularProgress1
            // 
            this.circularProgress1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.FocusCuesEnabled = false;
            this.circularProgress1.Location = new System.Drawing.Point(331, 4);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut;
            this.circularProgress1.ProgressColor = System.Drawing.Color.Silver;
            this.circularProgress1.Size = new System.Drawing.Size(30, 23);
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 3;
            // 
            // btnAddIPCGroup
            // 
            this.btnAddIPCGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddIPCGroup.BackColor = System.Drawing.Color.Black;
            this.btnAddIPCGroup.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAddIPCGroup.Location = new System.Drawing.Point(84, 6);
            this.btnAddIPCGroup.Name = "btnAddIPCGroup";
            this.btnAddIPCGroup.Size = new System.Drawing.Size(75, 23);
            this.btnAddIPCGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddIPCGroup.TabIndex = 0;
            this.btnAddIPCGroup.Text = "添加组";
            this.btnAddIPCGroup.TextColor = System.Drawing.Color.White;
            this.btnAddIPCGroup.Click += new System.EventHandler(this.btnAddIPCGroup_Click);
            // 
            // btnAddIPC
            // 
            this.btnAddIPC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddIPC.BackColor = System.Drawing.Color.Black;
            this.btnAddIPC.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAddIPC.Location = new System.Drawing.Point(3, 6);
            this.btnAddIPC.Name = "btnAddIPC";
            this.btnAddIPC.Size = new System.Drawing.Size(75, 23);
            this.btnAddIPC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddIPC.TabIndex = 0;
            this.btnAddIPC.Text = "添加摄像机";
            this.btnAddIPC.TextColor = System.Drawing.Color.White;
            this.btnAddIPC.Click += new System.EventHandler(this.btnAddIPC_Click);
            // 
            // btnExport
            // 
            this.btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.Color.Black;
            this.btnExport.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnExport.Location = new System.Drawing.Point(367, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "导出";
            this.btnExport.TextColor = System.Drawing.Color.White;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearchOnNet
            // 
            this.btnSearchOnNet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearchOnNet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchOnNet.BackColor = System.Drawing.Color.Black;
            this.btnSearchOnNet.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSearchOnNet.Location = new System.Drawing.Point(448, 4);
            this.btnSearchOnNet.Name = "btnSearchOnNet";
            this.btnSearchOnNet.Size = new System.Drawing.Size(75, 23);
            this.btnSearchOnNet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearchOnNet.TabIndex = 0;
            this.btnSearchOnNet.Text = "搜索";
            this.btnSearchOnNet.TextColor = System.Drawing.Color.White;
            this.btnSearchOnNet.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAll.BackColor = System.Drawing.Color.Black;
            this.btnSaveAll.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSaveAll.Location = new System.Drawing.Point(529, 4);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveAll.TabIndex = 1;
            this.btnSaveAll.Text = "全部保存";
            this.btnSaveAll.TextColor = System.Drawing.Color.White;
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // colSelected
            // 
            this.colSelected.Checked = true;
            this.colSelected.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.colSelected.CheckValue = "N";
            this.colSelected.HeaderText = "";
            this.colSelected.Name = "colSelected";
            this.colSelected.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSelected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSelected.Width = 30;
            // 
            // dgvColExists
            // 
            this.dgvColExists.HeaderText = "";
            this.dgvColExists.Name = "dgvColExists";
            this.dgvColExists.ReadOnly = true;
            // 
            // dgvColID
            // 
            this.dgvColID.HeaderText = "ID";
            this.dgvColID.Name = "dgvColID";
            this.dgvColID.ReadOnly = true;
            this.dgvColID.Width = 140;
            // 
            // dgvColDeviceName
            // 
            this.dgvColDeviceName.HeaderText = "设备名称";
            this.dgvColDeviceName.Name = "dgvColDeviceName";
            this.dgvColDeviceName.Width = 150;
            // 
            // dgvColUser
            // 
            this.dgvColUser.HeaderText = "账号";
            this.dgvColUser.Name = "dgvColUser";
            // 
            // dgvColPwd
            // 
            this.dgvColPwd.HeaderText = "密码";
            this.dgvColPwd.Name = "dgvColPwd";
            // 
            // dgvColSysVer
            // 
            this.dgvColSysVer.HeaderText = "系统版本";
            this.dgvColSysVer.Name = "dgvColSysVer";
            this.dgvColSysVer.ReadOnly = true;
            this.dgvColSysVer.Width = 120;
            // 
            // dgvColAppVer
            // 
            this.dgvColAppVer.HeaderText = "App版本";
            this.dgvColAppVer.Name = "dgvColAppVer";
            this.dgvColAppVer.ReadOnly = true;
            // 
            // dgvColAddr
            // 
            this.dgvColAddr.HeaderText = "地址";
            this.dgvColAddr.Name = "dgvColAddr";
            this.dgvColAddr.ReadOnly = true;
            this.dgvColAddr.Width = 120;
            // 
            // dgvColPort
            // 
            this.dgvColPort.HeaderText = "端口";
            this.dgvColPort.Name = "dgvColPort";
            this.dgvColPort.ReadOnly = true;
            // 
            // UCIPCMng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCIPCMng";
            this.Size = new System.Drawing.Size(850, 482);
            this.Load += new System.EventHandler(this.UCIPCMng_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevices)).EndInit();
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        DevComponents.DotNetBar.Controls.DataGridViewX dgvDevices;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn colSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColExists;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColDeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColPwd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColSysVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColAppVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColPort;
        private System.Windows.Forms.Panel pnlHead;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;
        private DevComponents.DotNetBar.ButtonX btnSearchOnNet;
        private DevComponents.DotNetBar.ButtonX btnSaveAll;
        private DevComponents.DotNetBar.ButtonX btnExport;
        private DevComponents.DotNetBar.ButtonX btnAddIPCGroup;
        private DevComponents.DotNetBar.ButtonX btnAddIPC;
        private System.Windows.Forms.Label lblMsg;
    }
}
