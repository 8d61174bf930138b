using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using IPCCommon;

namespace IPCLocalRes
{
    /// <summary>
    /// 本地资源：列出本机保存的下载文件与录像文件（名称、大小、时间），每次显示时重新读取；
    /// 双击打开文件，按钮打开文件所在目录
    /// </summary>
    public class UCLocResWork : IPCUC
    {
        private DataGridViewX dgvFiles = new DataGridViewX();
        private DataGridViewTextBoxColumn colFileName = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn colSize = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn colTime = new DataGridViewTextBoxColumn();
        private Panel pnlTop = new Panel();
        private ButtonX btnFolder = new ButtonX();

        public UCLocResWork()
        {
            colFileName.Name = "colFileName";
            colFileName.Width = 360;
            colSize.Name = "colSize";
            colSize.Width = 100;
            colTime.Name = "colTime";
            colTime.Width = 160;
            dgvFiles.Name = "dgvFiles";
            dgvFiles.Columns.AddRange(colFileName, colSize, colTime);
            dgvFiles.AllowUserToAddRows = false;
            dgvFiles.AllowUserToDeleteRows = false;
            dgvFiles.ReadOnly = true;
            dgvFiles.RowHeadersVisible = false;
            dgvFiles.MultiSelect = false;
            dgvFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFiles.BackgroundColor = System.Drawing.Color.White;
            dgvFiles.Dock = DockStyle.Fill;
            dgvFiles.CellDoubleClick += dgvFiles_CellDoubleClick;
            btnFolder.Name = "btnFolder";
            btnFolder.Location = new System.Drawing.Point(6, 6);
            btnFolder.Size = new System.Drawing.Size(120, 26);
            btnFolder.Click += btnFolder_Click;
            pnlTop.Name = "pnlTop";
            pnlTop.Height = 38;
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Controls.Add(btnFolder);
            Controls.Add(dgvFiles);
            Controls.Add(pnlTop);
            Name = "UCLocResWork";
            Size = new System.Drawing.Size(640, 400);
        }

        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);
            foreach (DataGridViewColumn col in dgvFiles.Columns)
            {
                col.HeaderText = StrDict[col.Name];
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && !DesignMode)
            {
                RefreshFiles();
            }
        }

        /// <summary>
        /// 重新读取下载目录与录像目录中的文件
        /// </summary>
        private void RefreshFiles()
        {
            dgvFiles.Rows.Clear();
            foreach (FileInfo file in new[] { RuntimeRes.RecordFilesPathDownload, RuntimeRes.RecordFilesPath }
                .SelectMany(dir => new DirectoryInfo(dir).GetFiles("*", SearchOption.AllDirectories)))
            {
                int row = dgvFiles.Rows.Add(file.Name, (file.Length / 1024.0 / 1024.0).ToString("0.00") + "MB",
                    file.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"));
                // 行的 Tag 保存文件的完整路径，供打开文件和打开目录使用
                dgvFiles.Rows[row].Tag = file.FullName;
            }
        }

        private void dgvFiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            StaticRes.OpenFile((string)dgvFiles.Rows[e.RowIndex].Tag);
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            if (dgvFiles.SelectedRows.Count > 0)
            {
                StaticRes.FocusFile((string)dgvFiles.SelectedRows[0].Tag);
            }
        }
    }
}
