using System.Drawing;
using System.Windows.Forms;
using IPCCommon;
using IPCDriver;
using IPCDriver.Xml;

namespace IPCReplay
{
    /// <summary>
    /// 录像模块：左边为录像搜索（UCQuery），右边为下载中（UCDownloading）与已完成（UCDownloadDone）两个标签页
    /// </summary>
    public class ModuleReplay : IModule
    {
        private UCQuery _ucQuery;
        private UCDownloading _ucDownloading;
        private UCDownloadDone _ucDownloadDone;

        public override ModuleType ModuleType
        {
            get { return ModuleType.eReplay; }
        }

        /// <summary>
        /// 首次读取时建立，并列出 DownloadTaskMng 中已有的任务：已完成的在已完成页，其余在下载中页
        /// </summary>
        public override Control UI
        {
            get
            {
                if (_ui == null)
                {
                    _ucQuery = new UCQuery();
                    _ucQuery.Dock = DockStyle.Left;
                    // 加宽到能显示结果表的各列与设计中放在原宽度之外、隐藏着的时间段选择（今天、3/7/15/30 天、自定义）；
                    // 面板的文字为白色，底色为深色
                    _ucQuery.Width = 430;
                    _ucQuery.Controls["cbTime"].Visible = true;
                    _ucQuery.Controls["lblSearchTime"].Visible = true;
                    _ucQuery.BackColor = Color.FromArgb(45, 45, 48);
                    // 首次显示时建立摄像机下拉树
                    _ucQuery.Load += (s, e) => _ucQuery.Init();
                    _ucDownloading = new UCDownloading();
                    _ucDownloading.Dock = DockStyle.Fill;
                    _ucDownloadDone = new UCDownloadDone();
                    _ucDownloadDone.Dock = DockStyle.Fill;
                    _ucDownloading.FileDownloadFinished += _ucDownloadDone.AddRecord;
                    foreach (IPCFile file in DownloadTaskMng.Tasks)
                    {
                        if (file.Status == RecordFileStatus.DownloadFinished)
                        {
                            _ucDownloadDone.AddRecord(file);
                        }
                        else if (IPCMng.DictIPC.ContainsKey(file.DeviceID))
                        {
                            // 上次退出时未下载完的文件重新等待下载
                            if (file.Status == RecordFileStatus.Downloading)
                            {
                                file.Status = RecordFileStatus.DownloadWaiting;
                            }
                            _ucDownloading.AddTask(file, false);
                        }
                    }
                    IPCSDK.RecordFileSearchCallbackEvent += IPCSDK_RecordFileSearchCallbackEvent;

                    // 标签页以 ResReplay 中与其同名的文字为标题
                    TabControl tabs = new TabControl();
                    tabs.Dock = DockStyle.Fill;
                    tabs.TabPages.Add(new TabPage { Name = "strDownloading" });
                    tabs.TabPages[0].Controls.Add(_ucDownloading);
                    tabs.TabPages.Add(new TabPage { Name = "strFinished" });
                    tabs.TabPages[1].Controls.Add(_ucDownloadDone);
                    IPCUC panel = new IPCUC { LangDictKey = "ResReplay" };
                    panel.Controls.Add(tabs);
                    panel.Controls.Add(_ucQuery);
                    _ui = panel;
                }
                return _ui;
            }
        }

        /// <summary>
        /// 录像搜索结果来自 SDK 的工作线程，转到界面线程交给搜索面板
        /// </summary>
        private void IPCSDK_RecordFileSearchCallbackEvent(string bodyxml, XmlDataType eType, int nUserData1, int nUserData2)
        {
            XmlRecordFileList list = StaticRes.DeserializeFromText<XmlRecordFileList>(bodyxml);
            _ucQuery.BeginInvoke(new MethodInvoker(() => _ucQuery.ShowRecordFile(list.filelist)));
        }
    }
}
