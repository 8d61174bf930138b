/*
 * A WinForms user control that lists recorded camera files queued for download in a grid and
 * downloads them one at a time. Tasks come in from DownloadTaskMng.TaskAdded through AddTask, and
 * every start goes through DownloadRecordFile, which asks IPCSDK to begin a transfer; the started
 * row becomes _rowDownloading. Progress reports from IPCSDK.DownloadCallbackEvent are moved onto
 * the UI thread and update that row. At 100 the row is marked finished, FileDownloadFinished is
 * raised and DownloadNext starts the first Waiting row. Each row's Tag holds its IPCFile, and the
 * file's Status together with _rowDownloading is the whole queue state that toolbar buttons and
 * context menu items read and change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IPCDriver;
using System.IO;
using System.Diagnostics;

namespace IPCReplay
{
    public partial class UCDownloading : IPCCommon.IPCUC 
    {

        /// <summary>
        /// Releases the designer container, which owns the context menu, before the base control's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroToolbarDownloading = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.dgvDownloading = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.colIPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProgress = new DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn();
            this.colDownload = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.colFileFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnStart = new DevComponents.DotNetBar.ButtonItem();
            this.btnPause = new DevComponents.DotNetBar.ButtonItem();
            this.btnFolder = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnClear = new DevComponents.DotNetBar.ButtonItem();
            this.menuDownloadList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuiDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.menuiFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.menuiClear = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDownloading)).BeginInit();
            this.menuDownloadList.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroToolbarDownloading
            // 
            this.metroToolbarDownloading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbarDownloading.ContainerControlProcessDialogKey = true;
            this.metroToolbarDownloading.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbarDownloading.DragDropSupport = true;
            this.metroToolbarDownloading.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.metroToolbarDownloading.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStart,
            this.btnPause,
            this.btnFolder,
            this.btnDel,
            this.btnClear});
            this.metroToolbarDownloading.ItemSpacing = 10;
            this.metroToolbarDownloading.Location = new System.Drawing.Point(0, 0);
            this.metroToolbarDownloading.Name = "metroToolbarDownloading";
            this.metroToolbarDownloading.Size = new System.Drawing.Size(757, 26);
            this.metroToolbarDownloading.TabIndex = 1;
            this.metroToolbarDownloading.Text = "metroToolbar1";
            // 
            // dgvDownloading
            // 
            this.dgvDownloading.AllowUserToAddRows = false;
            this.dgvDownloading.AllowUserToDeleteRows = false;
            this.dgvDownloading.AllowUserToResizeRows = false;
            this.dgvDownloading.BackgroundColor = System.Drawing.Color.White;
            this.dgvDownloading.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDownloading.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDownloading.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStatus,
            this.colIPC,
            this.colFileName,
            this.colFileSize,
            this.colProgress,
            this.colDownload,
            this.colFileFullName});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDownloading.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDownloading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDownloading.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDownloading.Location = new System.Drawing.Point(0, 26);
            this.dgvDownloading.Name = "dgvDownloading";
            this.dgvDownloading.ReadOnly = true;
            this.dgvDownloading.RowHeadersVisible = false;
            this.dgvDownloading.RowTemplate.Height = 23;
            this.dgvDownloading.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDownloading.Size = new System.Drawing.Size(757, 174);
            this.dgvDownloading.TabIndex = 2;
            this.dgvDownloading.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDownloading_CellClick);
            this.dgvDownloading.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDownloading_CellDoubleClick);
            this.dgvDownloading.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDownloading_CellMouseDown);
            this.dgvDownloading.SelectionChanged += new System.EventHandler(this.dgvDownloading_SelectionChanged);
            // 
            // colStatus
            // 
            this.colStatus.HeaderText = "状态";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colStatus.Width = 60;
            // 
            // colIPC
            // 
            this.colIPC.HeaderText = "摄像机";
            this.colIPC.Name = "colIPC";
            this.colIPC.ReadOnly = true;
            this.colIPC.Width = 150;
            // 
            // colFileName
            // 
            this.colFileName.HeaderText = "文件名";
            this.colFileName.Name = "colFileName";
            this.colFileName.ReadOnly = true;
            this.colFileName.Width = 200;
            // 
            // colFileSize
            // 
            this.colFileSize.HeaderText = "大小";
            this.colFileSize.Name = "colFileSize";
            this.colFileSize.ReadOnly = true;
            this.colFileSize.Width = 70;
            // 
            // colProgress
            // 
            this.colProgress.HeaderText = "进度";
            this.colProgress.Name = "colProgress";
            this.colProgress.ReadOnly = true;
            this.colProgress.Text = null;
            this.colProgress.TextVisible = true;
            this.colProgress.Width = 150;
            // 
            // colDownload
            // 
            this.colDownload.HeaderText = "下载";
            this.colDownload.Name = "colDownload";
            this.colDownload.ReadOnly = true;
            this.colDownload.Text = null;
            // 
            // colFileFullName
            // 
            this.colFileFullName.HeaderText = "路径";
            this.colFileFullName.Name = "colFileFullName";
            this.colFileFullName.ReadOnly = true;
            this.colFileFullName.Width = 200;
            // 
            // btnStart
            // 
            this.btnStart.Enabled = false;
            this.btnStart.Image = global::IPCReplay.Properties.Resources.start;
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "开始";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnPause
            // 
            this.btnPause.Enabled = false;
            this.btnPause.Image = global::IPCReplay.Properties.Resources.pause;
            this.btnPause.Name = "btnPause";
            this.btnPause.Text = "停止";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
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
            this.btnDel.Enabled = false;
            this.btnDel.Image = global::IPCReplay.Properties.Resources.delete;
            this.btnDel.Name = "btnDel";
            this.btnDel.Text = "buttonItem1";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::IPCReplay.Properties.Resources.empty;
            this.btnClear.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "buttonItem1";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // menuDownloadList
            // 
            this.menuDownloadList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuiDownload,
            this.menuiFolder,
            this.menuiRemove,
            this.menuiClear});
            this.menuDownloadList.Name = "menuDownloadList";
            this.menuDownloadList.Size = new System.Drawing.Size(125, 92);
            this.menuDownloadList.Opening += new System.ComponentModel.CancelEventHandler(this.menuDownloadList_Opening);
            // 
            // menuiDownload
            // 
            this.menuiDownload.Name = "menuiDownload";
            this.menuiDownload.Size = new System.Drawing.Size(124, 22);
            this.menuiDownload.Text = "下载";
            this.menuiDownload.Click += new System.EventHandler(this.menuiDownload_Click);
            // 
            // menuiFolder
            // 
            this.menuiFolder.Name = "menuiFolder";
            this.menuiFolder.Size = new System.Drawing.Size(124, 22);
            this.menuiFolder.Text = "打开目录";
            this.menuiFolder.Click += new System.EventHandler(this.menuiFolder_Click);
            // 
            // menuiRemove
            // 
            this.menuiRemove.Name = "menuiRemove";
            this.menuiRemove.Size = new System.Drawing.Size(124, 22);
            this.menuiRemove.Text = "移除任务";
            this.menuiRemove.Click += new System.EventHandler(this.menuiRemove_Click);
            // 
            // menuiClear
            // 
            this.menuiClear.Name = "menuiClear";
            this.menuiClear.Size = new System.Drawing.Size(124, 22);
            this.menuiClear.Text = "清空列表";
            this.menuiClear.Click += new System.EventHandler(this.menuiClear_Click);
            // 
            // UCDownloading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.dgvDownloading);
            this.Controls.Add(this.metroToolbarDownloading);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCDownloading";
            this.Size = new System.Drawing.Size(757, 200);
            this.Load += new System.EventHandler(this.UCDownloading_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDownloading)).EndInit();
            this.menuDownloadList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbarDownloading;
        private DevComponents.DotNetBar.ButtonItem btnStart;
        private DevComponents.DotNetBar.ButtonItem btnPause;
        private DevComponents.DotNetBar.ButtonItem btnFolder;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDownloading;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private DataGridViewImageColumn colStatus;
        private DataGridViewTextBoxColumn colIPC;
        private DataGridViewTextBoxColumn colFileName;
        private DataGridViewTextBoxColumn colFileSize;
        /// <summary>
        /// Holds an integer percent, written by AddTask from the local file length and by the SDK
        /// progress callback.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn colProgress;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn colDownload;
        /// <summary>
        /// Filled with the local path once a download starts or a partial local file is found when
        /// the task is added.
        /// </summary>
        private DataGridViewTextBoxColumn colFileFullName;
        private DevComponents.DotNetBar.ButtonItem btnClear;
        private ContextMenuStrip menuDownloadList;
        private ToolStripMenuItem menuiDownload;
        private ToolStripMenuItem menuiFolder;
        private ToolStripMenuItem menuiRemove;
        private ToolStripMenuItem menuiClear;

        /// <summary>
        /// Set to true on the first Load outside the designer.
        /// </summary>
        private bool _inited = false;
        /// <summary>
        /// The row whose file is being transferred, or null when the single download slot is free.
        /// DownloadRecordFile refuses to start anything while it is set, which keeps at most one
        /// transfer running. Completion, pause and removal clear it; CellClick, DownloadSelected,
        /// AddTask and DownloadNext set it.
        /// </summary>
        private DataGridViewRow _rowDownloading = null;

        /// <summary>
        /// 一个文件下载完成
        /// </summary>
        public event FileDownloadTaskEventHandler FileDownloadFinished;

        /// <summary>
        /// The designer sets a FixedSingle border and this overrides it to None. Lang_Changing is
        /// called once here so the headers and menu texts are localized before the control is first
        /// shown.
        /// </summary>
        public UCDownloading()
        {
            InitializeComponent();
            LangDictKey = "ResReplay";
            
            this.BorderStyle = BorderStyle.None;
            
            // These are static events, so reports and new tasks reach this instance from wherever
            // the SDK and task manager raise them.
            IPCCommon.IPCSDK.DownloadCallbackEvent += new ReplayPositionCallback(IPCSDK_DownloadCallbackEvent);
            DownloadTaskMng.TaskAdded += new FileDownloadTaskEventHandler(DownloadTaskMng_TaskAdded);
            Lang_Changing(this, null);
        }

        /// <summary>
        /// Every task queued through the manager is listed and asked to start right away.
        /// </summary>
        private void DownloadTaskMng_TaskAdded(IPCFile file)
        {
            this.AddTask(file, true);
        }

        /// <summary>
        /// True only while a row holds the active transfer; Waiting and Paused rows do not count.
        /// </summary>
        public bool Downloading
        {
            get
            {
                return _rowDownloading != null;
            }
        }

        /// <summary>
        /// Receives SDK progress for the active download. szHeader is XML, parsed as text or Base64
        /// when eDataType says so and by the other deserializer otherwise; position is a percent.
        /// Example: position 42 sets the bar of the active row to 42; position 100 or more finishes
        /// the row.
        /// </summary>
        private void IPCSDK_DownloadCallbackEvent(string szHeader, XmlDataType eDataType, int nUserData1, int nUserData2)
        {
            // The SDK may raise this off the UI thread. BeginInvoke reposts the same call to the
            // UI thread without waiting, so grid cells are only touched there and the caller is
            // not blocked.
            if (this.InvokeRequired)
            {
                ReplayPositionCallback cb = new ReplayPositionCallback(IPCSDK_DownloadCallbackEvent);
                this.BeginInvoke(cb, szHeader, eDataType, nUserData1, nUserData2);
                return;
            }

            IPCDriver.Xml.XmlDownloadPosition info = null;
            if (eDataType == XmlDataType.XML_TEXTORBASE64)
            {
                info = IPCCommon.StaticRes.DeserializeFromText<IPCDriver.Xml.XmlDownloadPosition>(szHeader); 
            }
            else
            {
                info = IPCCommon.StaticRes.Deserialize<IPCDriver.Xml.XmlDownloadPosition>(szHeader); 
            }
            Console.WriteLine("下载进度：" + info.position.ToString());
            // Any value of 100 or above counts as done, and the bar is written as exactly 100.
            if (info.position >= 100 && _rowDownloading != null)
            {
                _rowDownloading.Cells[colProgress.Index].Value = 100;
                IPCFile file = _rowDownloading.Tag as IPCFile;
                file.Status = RecordFileStatus.DownloadFinished;
                _rowDownloading.Cells[colStatus.Index].Value = global::IPCReplay.Properties.Resources._checked;
                _rowDownloading.Cells[colDownload.Index].Value = StrDict["strFinished"];
                // The slot is freed before the event and DownloadNext run, because
                // DownloadRecordFile would refuse to start the next file while it is still set.
                _rowDownloading = null;
                if (FileDownloadFinished != null)
                {
                    FileDownloadFinished(file);
                }
                this.DownloadNext();
            }
            else
            {
                // A progress or completion report can arrive after the active row has been paused,
                // removed or cleared. In that case there is no row to update and the report is dropped.
                if (_rowDownloading != null)
                {
                    _rowDownloading.Cells[colProgress.Index].Value = info.position;
                }
            }
        }

        /// <summary>
        /// Re-reads column headers and menu texts from the string dictionaries. The device header
        /// comes from the shared public dictionary rather than this control's. The text of
        /// menuiDownload is set each time the context menu opens instead.
        /// </summary>
        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);

            colProgress.HeaderText = StrDict["strProgress"];
            colStatus.HeaderText = StrDict["strStatus"];
            colFileName.HeaderText = StrDict["strFileName"];
            colFileSize.HeaderText = StrDict["strSize"];
            colIPC.HeaderText = IPCCommon.Localization.LangMng.StrDictPublic["strDevice"];
            colDownload.HeaderText = StrDict["strDownload"];
            colFileFullName.HeaderText = StrDict["strPath"];
            menuiFolder.Text = StrDict["strOpenFolder"];
            menuiClear.Text = StrDict["strClearList"];
            menuiRemove.Text = StrDict["strRemove"];
        }

        /// <summary>
        /// A double click on a header row or column gives index -1 and is ignored.
        /// </summary>
        private void dgvDownloading_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
                return;
            IPCFile file = dgvDownloading.Rows[e.RowIndex].Tag as IPCFile;
            // Only finished files are opened. StaticRes.OpenFile hands the path to the shell's default
            // handler for that file type.
            if (file.Status == RecordFileStatus.DownloadFinished)
            {
                IPCCommon.StaticRes.OpenFile(file.LocFileName);
            }
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            OpenFilePathSelected();
        }

        /// <summary>
        /// Keeps the toolbar in line with the selection. With several rows selected, Pause is
        /// enabled only when every selected file is Waiting, Start and Folder are disabled, and Del
        /// keeps whatever state it had. With one row, the buttons follow that file's status.
        /// </summary>
        private void dgvDownloading_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDownloading.SelectedRows.Count == 0)
            {
                btnDel.Enabled = btnFolder.Enabled = btnPause.Enabled = btnStart.Enabled = false;
            }
            else if (dgvDownloading.SelectedRows.Count > 1)
            {
                List<IPCFile> files = new List<IPCFile>();
                for (int i = 0; i < dgvDownloading.SelectedRows.Count; i++)
                {
                    files.Add(dgvDownloading.SelectedRows[i].Tag as IPCFile);
                }
                // Find returns null only when no selected file differs from Waiting. Example: one
                // Waiting and one Paused file makes Find return the Paused one, so Pause is
                // disabled.
                if (files.Find((IPCFile f) => { return f.Status != RecordFileStatus.DownloadWaiting; }) == null)
                {
                    btnPause.Enabled = true;
                }
                else
                {
                    btnPause.Enabled = false;
                }
                btnStart.Enabled = false;
                btnFolder.Enabled = false;
            }
            else
            {
                // A row without an IPCFile has nothing to act on, so every button is switched off.
                if (dgvDownloading.SelectedRows[0].Tag == null)
                {
                    btnDel.Enabled = btnFolder.Enabled = btnPause.Enabled = btnStart.Enabled = false;
                    return;
                }
                IPCFile file = dgvDownloading.SelectedRows[0].Tag as IPCFile;

                switch (file.Status)
                {
                    case RecordFileStatus.Downloading:
                        btnPause.Enabled = true;
                        btnStart.Enabled = false;
                        btnDel.Enabled = true;
                        break;
                    case RecordFileStatus.DownloadWaiting:
                        btnPause.Enabled = true;
                        // A Waiting file can be started by hand only while no other row is
                        // downloading.
                        btnStart.Enabled = _rowDownloading == null;
                        btnDel.Enabled = true;
                        break;
                    case RecordFileStatus.DownloadFinished:
                        btnStart.Enabled = false;
                        btnPause.Enabled = false;
                        btnDel.Enabled = true;
                        break;
                    case RecordFileStatus.DownloadPause:
                        btnStart.Enabled = true;
                        btnPause.Enabled = false;
                        btnDel.Enabled = true;
                        break;
                    default:
                        break;
                }
                // The folder button depends only on the local file existing on disk, whatever the
                // status.
                btnFolder.Enabled = File.Exists(file.LocFileName);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            RemoveSelectedRows();
        }

        /// <summary>
        /// Acts on the first selected row. A Downloading file has its SDK transfer stopped, is
        /// marked Paused, frees the slot and lets the next Waiting row start. A Waiting file is
        /// only marked Paused, so DownloadNext skips it; no SDK call is made because nothing is
        /// being transferred for it.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            IPCFile file = dgvDownloading.SelectedRows[0].Tag as IPCFile;
            if (file.Status == RecordFileStatus.Downloading)
            {
                IPCCommon.IPCSDK.RecordDownloadControl(IPCCommon.IPCMng.DictIPC[file.DeviceID], false);
                file.Status = RecordFileStatus.DownloadPause;
                dgvDownloading.SelectedRows[0].Cells[colStatus.Index].Value = global::IPCReplay.Properties.Resources.pause;
                dgvDownloading[colDownload.Index, dgvDownloading.SelectedRows[0].Index].Value = StrDict["strPaused"];
                _rowDownloading = null;
                btnPause.Enabled = false;
                btnStart.Enabled = true;
                // DownloadNext may move the selection to the row it starts, which fires
                // SelectionChanged and recomputes the buttons just set above.
                this.DownloadNext();
            }
            else if (file.Status == RecordFileStatus.DownloadWaiting)
            {
                file.Status = RecordFileStatus.DownloadPause;
                dgvDownloading.SelectedRows[0].Cells[colStatus.Index].Value = global::IPCReplay.Properties.Resources.pause;
                dgvDownloading[colDownload.Index, dgvDownloading.SelectedRows[0].Index].Value = StrDict["strPaused"];
                btnPause.Enabled = false;
                btnStart.Enabled = true;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            DownloadSelected();
        }

        private void UCDownloading_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode && !_inited)
            {
                _inited = true;
            }
        }

        /// <summary>
        /// A click in the Download column tries to start that row's file. DownloadRecordFile turns
        /// it down for a finished file, a busy slot or an offline camera, and then the row is left
        /// as it was.
        /// </summary>
        private void dgvDownloading_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex != colDownload.Index)
                return;

            IPCFile file = dgvDownloading.Rows[e.RowIndex].Tag as IPCFile;
            if (DownloadRecordFile(file))
            {
                dgvDownloading[colStatus.Index, e.RowIndex].Value = global::IPCReplay.Properties.Resources.start;
                dgvDownloading[colDownload.Index, e.RowIndex].Value = StrDict["strDownloading"];
                dgvDownloading[colFileFullName.Index, e.RowIndex].Value = file.LocFileName;
                _rowDownloading = dgvDownloading.Rows[e.RowIndex];
                btnPause.Enabled = true;
                btnStart.Enabled = false;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearList();
        }

        /// <summary>
        /// The menu is cancelled when nothing is selected. Its download item takes its text and
        /// enabled state from the first selected file. A Paused file can be started from here only
        /// while the slot is free, so the menu never takes the path in DownloadSelected that
        /// re-queues a Paused file as Waiting.
        /// </summary>
        private void menuDownloadList_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgvDownloading.SelectedRows.Count == 0)
            {
                e.Cancel = true;
                return;
            }
            IPCFile file = dgvDownloading.SelectedRows[0].Tag as IPCFile;
            switch (file.Status)
            {
                case RecordFileStatus.Downloading:
                    menuiDownload.Text = StrDict["strPause"];
                    menuiDownload.Enabled = true;
                    break;
                case RecordFileStatus.DownloadWaiting:
                    menuiDownload.Text = StrDict["strPause"];
                    // Like the Pause button, the menu item takes a Waiting file out of the queue.
                    menuiDownload.Enabled = true;
                    break;
                case RecordFileStatus.DownloadFinished:
                    menuiDownload.Text = StrDict["strDownload"];
                    menuiDownload.Enabled = false;
                    break;
                case RecordFileStatus.DownloadPause:
                    menuiDownload.Text = StrDict["strDownload"];
                    menuiDownload.Enabled = _rowDownloading == null;
                    break;
                default:
                    break;
            }
        }

        private void menuiDownload_Click(object sender, EventArgs e)
        {
            // The item reads Pause for a Downloading or Waiting file, and Download otherwise.
            RecordFileStatus status = (dgvDownloading.SelectedRows[0].Tag as IPCFile).Status;
            if (status == RecordFileStatus.Downloading || status == RecordFileStatus.DownloadWaiting)
                btnPause_Click(sender, e);
            else
                DownloadSelected();
        }

        private void menuiFolder_Click(object sender, EventArgs e)
        {
            OpenFilePathSelected();
        }

        private void menuiRemove_Click(object sender, EventArgs e)
        {
            RemoveSelectedRows();
        }

        private void menuiClear_Click(object sender, EventArgs e)
        {
            ClearList();
        }

        /// <summary>
        /// Any mouse button, the right one included, resets the selection to the clicked row, so
        /// the context menu and toolbar act on the row under the pointer. Pressing on a header
        /// leaves nothing selected.
        /// </summary>
        private void dgvDownloading_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvDownloading.ClearSelection();
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
                dgvDownloading.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Finished files and files with any status outside the four handled ones are not listed.
        /// Size is shown in MB with two decimals: a TotalSize of 5,242,880 bytes gives 5.00MB. If
        /// start is false the row is only listed and keeps its status.
        /// </summary>
        internal void AddTask(IPCFile file, bool start)
        {
            System.Drawing.Bitmap statusIcon = null;
            switch (file.Status)
            {
                case RecordFileStatus.Downloading:
                    statusIcon = global::IPCReplay.Properties.Resources.start;
                    break;
                case RecordFileStatus.DownloadWaiting:
                    statusIcon = global::IPCReplay.Properties.Resources.waiting;
                    break;
                case RecordFileStatus.DownloadFinished:
                    return;
                case RecordFileStatus.DownloadPause:
                    statusIcon = global::IPCReplay.Properties.Resources.pause;
                    break;
                default:
                    return;
            }

            dgvDownloading.Rows.Add();
            // User row adding is off, so the grid has no new-row placeholder and the appended row
            // is the last one.
            int rowAdded = dgvDownloading.Rows.Count - 1;
            dgvDownloading.Rows[rowAdded].ContextMenuStrip = menuDownloadList;
            // The file's DeviceID must be a key of DictIPC; the indexer is used without a check.
            dgvDownloading[colIPC.Index, rowAdded].Value = IPCCommon.IPCMng.DictIPC[file.DeviceID].Name;
            dgvDownloading[colStatus.Index, rowAdded].Value = statusIcon;
            dgvDownloading[colFileName.Index, rowAdded].Value = file.RemoteInfo.filename;
            dgvDownloading[colFileSize.Index, rowAdded].Value = ((file.TotalSize / 1024.0 / 1024.0).ToString("0.00")) + "MB";

            if (File.Exists(file.LocFileName))
            {
                FileInfo downFile = new FileInfo(file.LocFileName);
                // Progress comes from how much of the local file already exists. Example:
                // 3,145,728 bytes on disk of a 6,291,456-byte total gives 0.5 × 100 = 50; a file
                // at full size or larger gives 100 or more and the row is listed as finished.
                long progress = (long)(((double)downFile.Length / (double)file.TotalSize) * 100);
                if (progress >= 100)
                {
                    file.Status = RecordFileStatus.DownloadFinished;
                    dgvDownloading[colDownload.Index, rowAdded].Value = StrDict["strFinished"];
                    dgvDownloading[colStatus.Index, rowAdded].Value = global::IPCReplay.Properties.Resources._checked;
                }
                else
                {
                    // A Paused file shows the paused text; Waiting and Downloading files both show
                    // the waiting text.
                    dgvDownloading[colDownload.Index, rowAdded].Value = StrDict[file.Status == RecordFileStatus.DownloadPause ? "strPaused" : "strDownloadWaiting"];
                    dgvDownloading[colStatus.Index, rowAdded].Value = statusIcon;
                }
                dgvDownloading[colProgress.Index, rowAdded].Value = (int)progress;
                dgvDownloading[colFileFullName.Index, rowAdded].Value = file.LocFileName;
            }
            else
            {
                dgvDownloading[colDownload.Index, rowAdded].Value = StrDict[file.Status == RecordFileStatus.DownloadPause ? "strPaused" : "strDownloadWaiting"];
            }
            // The Tag is set last; every handler reads the row's file back from it.
            dgvDownloading.Rows[rowAdded].Tag = file;
            // A new task starts on its own when it is the sole row in the list. Tasks added
            // behind existing ones wait for DownloadNext, which is called at once when start is
            // asked and no row is downloading.
            if (dgvDownloading.Rows.Count == 1)
            {
                // The sole row is selected so the toolbar reflects it even when it does not start.
                dgvDownloading.Rows[0].Selected = true;
                if (start && DownloadRecordFile(file))
                {
                    dgvDownloading[colStatus.Index, rowAdded].Value = global::IPCReplay.Properties.Resources.start;
                    _rowDownloading = dgvDownloading.Rows[rowAdded];
                    dgvDownloading[colFileFullName.Index, rowAdded].Value = file.LocFileName;
                    dgvDownloading[colDownload.Index, rowAdded].Value = StrDict["strDownloading"];
                    dgvDownloading.Rows[rowAdded].Selected = true;
                }
            }
            else if (start)
            {
                this.DownloadNext();
            }
        }

        /// <summary>
        /// At most one row is transferring, so stopping the active row pauses everything. Waiting
        /// rows stay Waiting and no other download is started afterwards.
        /// </summary>
        public void PauseAllDownload()
        {
            if (_rowDownloading != null)
            {
                IPCFile file = _rowDownloading.Tag as IPCFile;
                if (file.Status == RecordFileStatus.Downloading)
                {
                    IPCCommon.IPCSDK.RecordDownloadControl(IPCCommon.IPCMng.DictIPC[file.DeviceID], false);
                    file.Status = RecordFileStatus.DownloadPause;
                    _rowDownloading.Cells[colStatus.Index].Value = global::IPCReplay.Properties.Resources.pause;
                    _rowDownloading = null;
                }
            }
        }

        /// <summary>
        /// The active transfer is stopped first so the SDK is not left downloading for a row that
        /// no longer exists. Each file is then reset to None and removed from the task manager
        /// before the grid is emptied.
        /// </summary>
        private void ClearList()
        {
            this.PauseAllDownload();
            foreach (DataGridViewRow row in dgvDownloading.Rows)
            {
                IPCFile file = row.Tag as IPCFile;
                file.Status = RecordFileStatus.None;
                DownloadTaskMng.RemoveTask(file);
            }
            dgvDownloading.Rows.Clear();
        }

        /// <summary>
        /// Works on the first selected row. A Paused file picked while another row is downloading
        /// is re-queued as Waiting for DownloadNext to take later. A Waiting file with the slot
        /// busy is left alone. Otherwise the file is started now.
        /// </summary>
        private void DownloadSelected()
        {
            if (dgvDownloading.SelectedRows.Count < 1)
                return;
            IPCFile file = dgvDownloading.SelectedRows[0].Tag as IPCFile;
            switch (file.Status)
            {
                case RecordFileStatus.Downloading:
                    return;
                case RecordFileStatus.DownloadWaiting:
                    if (_rowDownloading != null)
                        return;
                    break;
                case RecordFileStatus.DownloadFinished:
                    return;
                case RecordFileStatus.DownloadPause:
                    if (_rowDownloading != null)
                    {
                        dgvDownloading[colStatus.Index, dgvDownloading.SelectedRows[0].Index].Value = global::IPCReplay.Properties.Resources.waiting;
                        dgvDownloading[colDownload.Index, dgvDownloading.SelectedRows[0].Index].Value = StrDict["strDownloadWaiting"];
                        file.Status = RecordFileStatus.DownloadWaiting;
                        btnStart.Enabled = false;
                        btnPause.Enabled = true;
                        return;
                    }
                    break;
                default:
                    break;
            }
            if (DownloadRecordFile(file))
            {
                dgvDownloading.SelectedRows[0].Cells[colStatus.Index].Value = global::IPCReplay.Properties.Resources.start;
                dgvDownloading[colDownload.Index, dgvDownloading.SelectedRows[0].Index].Value = StrDict["strDownloading"];
                dgvDownloading[colFileFullName.Index, dgvDownloading.SelectedRows[0].Index].Value = file.LocFileName;
                _rowDownloading = dgvDownloading.SelectedRows[0];
                btnPause.Enabled = true;
                btnStart.Enabled = false;
            }
        }

        /// <summary>
        /// The single gate for starting a transfer: it refuses finished files, a busy slot and a
        /// disconnected camera, then asks the SDK to download the remote file to the local path
        /// with the expected size. Only a success result marks the file Downloading. On failure the
        /// status is unchanged, so a Waiting file stays queued. The caller must record the row in
        /// _rowDownloading.
        /// </summary>
        private bool DownloadRecordFile(IPCFile file)
        {
            if (file.Status == RecordFileStatus.DownloadFinished)
                return false;

            if (_rowDownloading != null)
                return false;
            IPCCommon.CoreObj.IPC ipc = IPCCommon.IPCMng.DictIPC[file.DeviceID];
            if (!ipc.Connected)
            {
                // An offline camera is reported to the user, and the file keeps its status.
                IPCCommon.StaticRes.PrintMsg("", IPCCommon.Localization.LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return false;
            }
            else
            {
                ErrorCode err = IPCCommon.IPCSDK.RecordDownload(ipc, file.RemoteInfo.filename, file.LocFileName, file.TotalSize);
                if (err == ErrorCode.Ecode_Success)
                {
                    file.Status = RecordFileStatus.Downloading;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans rows from the top and starts the first Waiting file that DownloadRecordFile
        /// accepts. Example: rows Finished, Waiting on an offline camera, Waiting on an online one:
        /// the second row fails and stays Waiting, and the third starts. Returns true only when a
        /// download began.
        /// </summary>
        private bool DownloadNext()
        {
            if (_rowDownloading != null)
                return false;

            for (int i = 0; i < dgvDownloading.Rows.Count; i++)
            {
                IPCFile file = dgvDownloading.Rows[i].Tag as IPCFile;
                if (file.Status == RecordFileStatus.DownloadWaiting)
                {
                    if (DownloadRecordFile(file))
                    {
                        dgvDownloading[colDownload.Index, i].Value = StrDict["strDownloading"];
                        dgvDownloading[colStatus.Index, i].Value = global::IPCReplay.Properties.Resources.start;
                        dgvDownloading[colFileFullName.Index, i].Value = file.LocFileName;
                        _rowDownloading = dgvDownloading.Rows[i];
                        // The started row becomes the only selection, so SelectionChanged updates
                        // the buttons for it.
                        dgvDownloading.ClearSelection();
                        dgvDownloading.Rows[i].Selected = true;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The count is taken first and SelectedRows[0] is read on every pass, since each removed
        /// row leaves the selection. A Downloading file has its SDK transfer stopped before its row
        /// goes. Every removed file is reset to None and dropped from the task manager.
        /// </summary>
        private void RemoveSelectedRows()
        {
            int cnt = dgvDownloading.SelectedRows.Count;
            if (cnt < 1)
                return;
            // Records whether a download was active before removal. If the active row survives,
            // DownloadNext returns false at once because the slot is still taken.
            bool downloading = _rowDownloading != null;
            for (int i = 0; i < cnt; i++)
            {
                IPCFile file = dgvDownloading.SelectedRows[0].Tag as IPCFile;
                if (file.Status == RecordFileStatus.Downloading)
                {
                    IPCCommon.IPCSDK.RecordDownloadControl(IPCCommon.IPCMng.DictIPC[file.DeviceID], false);
                    _rowDownloading = null;
                }
                dgvDownloading.Rows.Remove(dgvDownloading.SelectedRows[0]);
                file.Status = RecordFileStatus.None;
                DownloadTaskMng.RemoveTask(file);
            }
            // A freed slot goes to the next Waiting row, as after a pause.
            if (downloading)
                this.DownloadNext();
        }

        /// <summary>
        /// Shared by the folder button and menu item; asks StaticRes to focus the first selected
        /// file's local copy, and does nothing when that file is not on disk.
        /// </summary>
        private void OpenFilePathSelected()
        {
            if (dgvDownloading.SelectedRows.Count == 0)
                return;
            IPCFile file = dgvDownloading.SelectedRows[0].Tag as IPCFile;
            if (File.Exists(file.LocFileName))
            {
                IPCCommon.StaticRes.FocusFile(file.LocFileName);
            }
        }
    }
}
