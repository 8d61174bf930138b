using DevComponents.DotNetBar;

namespace IPCReplay {
    partial class UCDownloadDone {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDone = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colFileType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroToolbarDownloading = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnFolder = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDone)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDone
            // 
            this.dgvDone.AllowUserToAddRows = false;
            this.dgvDone.AllowUserToDeleteRows = false;
            this.dgvDone.AllowUserToResizeRows = false;
            this.dgvDone.BackgroundColor = System.Drawing.Color.White;
            this.dgvDone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileType,
            this.colFileName,
            this.colSize});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDone.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDone.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvDone.Location = new System.Drawing.Point(0, 55);
            this.dgvDone.Name = "dgvDone";
            this.dgvDone.ReadOnly = true;
            this.dgvDone.RowHeadersVisible = false;
            this.dgvDone.RowTemplate.Height = 23;
            this.dgvDone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDone.Size = new System.Drawing.Size(510, 244);
            this.dgvDone.TabIndex = 3;
            this.dgvDone.SelectionChanged += new System.EventHandler(this.dgvDone_SelectionChanged);
            // 
            // colFileType
            // 
            this.colFileType.HeaderText = "类型";
            this.colFileType.Name = "colFileType";
            this.colFileType.ReadOnly = true;
            this.colFileType.Width = 70;
            // 
            // colFileName
            // 
            this.colFileName.HeaderText = "文件名";
            this.colFileName.Name = "colFileName";
            this.colFileName.ReadOnly = true;
            this.colFileName.Width = 250;
            // 
            // colSize
            // 
            this.colSize.HeaderText = "大小";
            this.colSize.Name = "colSize";
            this.colSize.ReadOnly = true;
            this.colSize.Width = 80;
            // 
            // metroToolbarDownloading
            // 
            // 
            // 
            // 
            this.metroToolbarDownloading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbarDownloading.ContainerControlProcessDialogKey = true;
            this.metroToolbarDownloading.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbarDownloading.DragDropSupport = true;
            this.metroToolbarDownloading.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbarDownloading.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFolder,
            this.btnDel});
            this.metroToolbarDownloading.ItemSpacing = 10;
            this.metroToolbarDownloading.Location = new System.Drawing.Point(0, 0);
            this.metroToolbarDownloading.Name = "metroToolbarDownloading";
            this.metroToolbarDownloading.Size = new System.Drawing.Size(510, 55);
            this.metroToolbarDownloading.TabIndex = 4;
            this.metroToolbarDownloading.Text = "metroToolbar1";
            // 
            // btnFolder
            // 
            this.btnFolder.Enabled = false;
            this.btnFolder.Image = global::IPCReplay.Properties.Resources.folder;
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Text = "存放目录";
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // btnDel
            // 
            this.btnDel.Image = global::IPCReplay.Properties.Resources.delete;
            this.btnDel.Name = "btnDel";
            this.btnDel.Text = "buttonItem1";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // UCDownloadDone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.dgvDone);
            this.Controls.Add(this.metroToolbarDownloading);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCDownloadDone";
            this.Size = new System.Drawing.Size(510, 299);
            this.Load += new System.EventHandler(this.UCDownloadDone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbarDownloading;
        private ButtonItem btnFolder;
        private ButtonItem btnDel;
    }
}
