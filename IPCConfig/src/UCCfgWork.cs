/*
 * A user control with three tabs: general settings, local storage and recording settings, and
 * per-camera device settings. Just before a tab is shown, the tab-changing handler fills that
 * tab's controls from the shared LocalConfig.Config object; the storage tab also reads
 * Initialize.xml under the application folder. The save buttons copy control values back into
 * LocalConfig.Config. The storage save also rewrites five nodes of Initialize.xml, and the general
 * save mirrors the autorun flag into the current user's Run registry key. The device tab passes
 * the camera picked in the tree combo to the embedded device control, and UpdateConfig forwards
 * incoming XML to it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IPCCommon.Localization;
using DevComponents.Editors;
using IPCDriver;
using IPCDriver.Xml;
using IPCCommon.LocalConfig;
using IPCCommon;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace IPCConfig
{
    /// <summary>
    /// 工作相关配置
    /// </summary>
    internal partial class UCCfgWork : IPCUC
    {
        private UCIPCConfig ucDeviceConfig;

        public UCCfgWork()
        {
            InitializeComponent();
            // Clearing the selection first makes the next assignment a real change, so
            // SelectedTabChanging runs and fills the general tab on construction.
            superTabMain.SelectedTab = null;
            superTabMain.SelectedTab = tabiNormal;
        }

        #region 标签的切换

        private void superTabControl1_SelectedTabChanging(object sender, SuperTabStripSelectedTabChangingEventArgs e)
        {
            //常规参数
            if (e.NewValue == tabiNormal)
            {
                // The language list is built once, on the first visit. For example, if CurLang
                // matches the third item, select ends at 2; if nothing matches, the first language
                // is selected. Setting SelectedIndex raises cbLang_SelectedIndexChanged, which
                // calls ChangeLanguage with that item.
                if (cbLang.Items.Count == 0)
                {
                    int select = 0, index = 0;
                    foreach (LangItem item in LangMng.LangInfo.Items)
                    {
                        ComboItem comitem = new ComboItem();
                        comitem.Text = item.Desc;
                        comitem.Tag = item;
                        cbLang.Items.Add(comitem);
                        if (item.Name == LangMng.LangInfo.CurLang)
                        {
                            select = index;
                        }
                        index++;
                    }
                    cbLang.SelectedIndex = select;
                }

                // The checkboxes are reloaded from config on every visit, so unsaved edits are
                // lost when the user leaves the tab and comes back.
                chkbSaveVideoOperationBeforeExit.Checked = LocalConfig.Config.LastOperation.LiveVideo.Enable;
                chkbAutoRunAfterPCStartUp.Checked = LocalConfig.Config.AutoRun;
                chkbConnectAllDeviceAfterStartUp.Checked = LocalConfig.Config.AutoConnectDevice;
                chkbSaveLoginAccount.Checked = LocalConfig.Config.UserInfo.Remember;
            }
            //本地存储
            else if (e.NewValue == tabiLocal)
            {
                txbLocStoreDir.Text = LocalConfig.Config.Paths.LocalFilesPath;
                XmlInit initParams = null;

                // The record values load only when Initialize.xml exists; otherwise the inputs
                // keep their current values. The auto-cover box is checked only for overwrite ==
                // 1, and any other value leaves it unchecked.
                if (System.IO.File.Exists(Path.Combine(StaticRes.AppPath, "xml", "Initialize", "Initialize.xml")))
                {
                    initParams = StaticRes.Deserialize<XmlInit>(Path.Combine(StaticRes.AppPath, "xml", "Initialize", "Initialize.xml"));
                    integerInputRecordSectionLen.Value = initParams.record.package.size;
                    integerInputRecordDiskSpaceFreeKeep.Value = initParams.record.disk.reserved;//磁盘预留空间
                    chkbRecordAutoCover.Checked = initParams.record.disk.overwrite == 1;
                    integerInputRecordSectionTime.Value = initParams.record.package.recordTime;
                }
            }
        }

        void UCWork_Load(object sender, EventArgs e)
        {
            // The camera tree must be built before the device tab can offer any selection.
            comboTreeIPC.BuildTree();
        }

        /// <summary>
        /// 设备参数：选中的摄像机交给设备配置界面（未选中摄像机时为 null）
        /// </summary>
        private void comboTreeIPC_SelectedNodeChanged(object sender, EventArgs e)
        {
            ucDeviceConfig.IPC = comboTreeIPC.IPCSelected;
        }

        #endregion

        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            // The base handler runs first. Tabs are relabelled by their Name as a key, and a tab
            // whose key is missing keeps its text.
            base.Lang_Changing(sender, arg);

            foreach (SuperTabItem tab in superTabMain.Tabs)
            {
                if (this.StrDict.ContainsKey(tab.Name))
                {
                    tab.Text = this.StrDict[tab.Name];
                }
            }

            // Unlike the tab loop, these lookups are not guarded by ContainsKey, so "strSave" and
            // "strBrowse" must be present in the dictionaries.
            btnSaveLoc.Text=btnSaveNormal.Text= LangMng.StrDictPublic["strSave"];
            btnBrowseStorePath.Text = StrDict["strBrowse"];
        }

        #region 系统当前语言切换

        private void cbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbLang.SelectedItem == null)
            {
                return;
            }
            // Tag holds the LangItem stored when the combo was filled.
            LangItem info = (cbLang.SelectedItem as ComboItem).Tag as LangItem;
            LangMng.ChangeLanguage(info.Name);
        }

        #endregion

        #region 常规参数

        private void btnSaveNormal_Click(object sender, EventArgs e)
        {
            LocalConfig.Config.AutoRun = this.chkbAutoRunAfterPCStartUp.Checked;
            LocalConfig.Config.AutoConnectDevice = this.chkbConnectAllDeviceAfterStartUp.Checked;
            LocalConfig.Config.LastOperation.LiveVideo.Enable = this.chkbSaveVideoOperationBeforeExit.Checked;
            LocalConfig.Config.UserInfo.Remember = this.chkbSaveLoginAccount.Checked;
            // The Run registry entry is updated right after the flag is stored, so the two stay in
            // step unless the registry call fails.
            SetAutoRun(LocalConfig.Config.AutoRun);
        }
         #endregion

        #region 本地存储参数

        private void btnSaveLoc_Click(object sender, EventArgs e)
        {
            // Section time is not copied into LocalConfig; it goes only to the XML below.
            LocalConfig.Config.Paths.LocalFilesPath = this.txbLocStoreDir.Text.Trim();
            LocalConfig.Config.Media.RecordSectionLen = this.integerInputRecordSectionLen.Value;
            LocalConfig.Config.Media.RecordAutoCover = this.chkbRecordAutoCover.Checked;
            LocalConfig.Config.Media.DiskFreeSpace = this.integerInputRecordDiskSpaceFreeKeep.Value;

            // XmlInit is a reference type (it is assigned null above), so these edits change
            // RuntimeRes.InitConfig itself for all readers.
            XmlInit init = RuntimeRes.InitConfig;
            // The record root comes from RuntimeRes.RecordFilesPath, not from the directory typed
            // in the text box.
            init.record.root = RuntimeRes.RecordFilesPath;

            init.record.package.recordTime = integerInputRecordSectionTime.Value;
            init.record.package.size = integerInputRecordSectionLen.Value;
            init.record.disk.overwrite = chkbRecordAutoCover.Checked ? 1 : 0;
            init.record.disk.reserved = integerInputRecordDiskSpaceFreeKeep.Value;

            // Only five nodes are rewritten, and the rest of the file is preserved. Note that
            // recordTime is stored in the "time" element. For example, a section time of 30 and a
            // size of 200 become <time>30</time> and <size>200</size>.
            string xmlpath = Path.Combine(StaticRes.AppPath, "xml", "Initialize", "Initialize.xml");
            XmlDocument xd = new XmlDocument();
            xd.Load(xmlpath);

            XmlNode recordroot = xd.SelectSingleNode("config/record/root");
            recordroot.InnerText = init.record.root;
            XmlNode packageTime = xd.SelectSingleNode("config/record/package/time");
            packageTime.InnerText = init.record.package.recordTime.ToString();
            XmlNode packageSize = xd.SelectSingleNode("config/record/package/size");
            packageSize.InnerText = init.record.package.size.ToString();
            XmlNode overwrite = xd.SelectSingleNode("config/record/disk/overwrite");
            overwrite.InnerText = init.record.disk.overwrite.ToString();
            XmlNode reserved = xd.SelectSingleNode("config/record/disk/reserved");
            reserved.InnerText = init.record.disk.reserved.ToString();

            xd.Save(xmlpath);
        }


        private void btnBrowseRecordStorePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            // Choosing a folder only fills the text box; nothing is stored until the storage save
            // button is clicked.
            if (fb.ShowDialog() == DialogResult.OK)
            {
                this.txbLocStoreDir.Text = fb.SelectedPath;
            }
        }
        #endregion

        internal void UpdateConfig(string headXml, XmlDataType headType, string bodyXml, XmlDataType bodyType)
        {
            // Without a device control, incoming configuration is dropped.
            if (ucDeviceConfig == null)
            {
                return;
            }
            ucDeviceConfig.UpdateConfig(headXml, headType, bodyXml, bodyType);
        }

        /// <summary>  
        /// 设置开机自动启动  
        /// </summary>  
        /// <param name="enable">true为开机启动，false为开机不启动</param>  
        private void SetAutoRun(Boolean enable)
        {
            string fullName = Application.ExecutablePath;

            RegistryKey rk = Registry.CurrentUser;
            // CreateSubKey opens the Run key, creating it if needed, with write access.
            RegistryKey rkrun = rk.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            try
            {
                if (enable)
                {
                     // The value name "ipcClient" points at the running executable's full path.
                     rkrun.SetValue("ipcClient", fullName);  
                }
                else
                {
                    // Passing false means an absent value is ignored rather than raising an
                    // exception.
                    rkrun.DeleteValue("ipcClient", false);  
                }
                rk.Close();  
            }
            catch (Exception ex)
            {  
                // The config flag is saved, but the Run entry stays unchanged: the user is told.
                LogHelper.Error(ex);
                MsgBox.Warning(ex.Message);
            }  
            rkrun.Close();
        }  
    }
}
