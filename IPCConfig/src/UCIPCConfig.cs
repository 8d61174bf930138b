/*
 * Shows the settings of one camera as tabs, with one page from the Device namespace on each tab,
 * and carries those settings to and from the camera. On Load or on a tab change, a page is created
 * the first time and GetDeviceConfig sends a CONFIG_GET request through IPCSDK.ControlDevice. The
 * reply comes back later through the public UpdateConfig, which deserializes the header and body
 * and passes the result to the page the header's type selects. When a page raises SetConfig, a
 * handler checks _ipc and its Connected flag, reads the page's GetConfig result and sends it
 * through SetDeviceConfig as CONFIG_SET. After a network or user change is sent, the stored entity
 * is updated, the camera may be reconnected, and the record is saved to the database. _ipc must be
 * set before any request can go out, and each page field stays null until its tab is first opened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IPCCommon;
using IPCCommon.Localization;
using DevComponents.DotNetBar;
using IPCDriver;
using Raltebex.DBInterface;
using CoreObj = IPCCommon.CoreObj;
using Xml = IPCDriver.Xml;
using XmlDevCfg = IPCDriver.XmlDevCfg;

namespace IPCConfig
{
    /// <summary>
    /// Settings panel for one camera held in IPC. Each tab's page is created on first visit and
    /// asks the camera for its settings. The camera's reply comes back later through UpdateConfig,
    /// which fills the page.
    /// </summary>
    public class UCIPCConfig : IPCUC
    {
        /// <summary>
        /// Each page field is assigned only inside its tab's first-visit branch, or in ShowPageNet
        /// for the network page. Until then it is null, and UpdateConfig tests most of these fields
        /// for null before it fills a page.
        /// </summary>
        private Device.UCUsers _ucUsers;
        private Device.UCNetConfig _ucNet;
        private Device.UCDDNS _ucDDNS;
        private Device.UCEMail _ucEMail;
        private Device.UCFTP _ucFTP;
        private Device.UCPTZCfg _ucPTZ;
        private Device.UCTimeConfig _ucTimeConfig;
        private Device.UCStatusInfo _ucStatus;
        private Device.UCAlarmCfg _ucAlarm;
        private Device.UCWifiCfg _ucWifi;
        private Device.UCRecord _ucRecord;
        private System.Windows.Forms.ContextMenuStrip _ipcNodeMenu;

        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tabs sit on the left side of this control. Its SelectedTabChanging event is the only
        /// place, besides Load, where pages are created and settings are requested.
        /// </summary>
        private SuperTabControl superTabCtrlDevConfig;
        /// <summary>
        /// Each panel is the AttachedControl of one tab item, as paired in InitializeComponent. The
        /// panel's child count is the first-visit flag. The panel numbers do not follow tab order:
        /// panel 10 holds the network tab and panel 1 holds the users tab.
        /// </summary>
        private SuperTabControlPanel superTabControlPanel11;
        private SuperTabItem tabiPTZCfg;
        private SuperTabControlPanel superTabControlPanel10;
        private SuperTabItem tabiNetCfg;
        private SuperTabControlPanel superTabControlPanel9;
        private SuperTabItem tabiFTP;
        private SuperTabControlPanel superTabControlPanel8;
        private SuperTabItem tabiEMail;
        private SuperTabControlPanel superTabControlPanel7;
        private SuperTabItem tabiDDNS;
        private SuperTabControlPanel superTabControlPanel6;
        private SuperTabItem tabiTimeCfg;
        private SuperTabControlPanel superTabControlPanel5;
        private SuperTabItem tabiDeviceInfo;
        private SuperTabControlPanel superTabControlPanel4;
        private SuperTabItem tabiAlarmCfg;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem tabiWifi;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem tabiDeviceUsers;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem tabiRecord;

        /// <summary>
        /// Null means no camera is selected. Every request and apply path checks this first and
        /// stops.
        /// </summary>
        private CoreObj.IPC _ipc;
        /// <summary>
        /// IPC设备对象
        /// </summary>
        public CoreObj.IPC IPC
        {
            // The getter returns the stored camera as is.
            get { return _ipc; }
            // Assigning a new camera only replaces the reference. No page is rebuilt and nothing
            // is requested, so open pages keep the old values until the next tab change, or until
            // a request the page raises itself.
            set { _ipc = value; }
        }
        /// <summary>
        /// 构建
        /// </summary>
        public UCIPCConfig()
        {
            // InitializeComponent must run first. It creates the tab control used on the next
            // lines and wires the Load and SelectedTabChanging handlers.
            InitializeComponent();
            // Selects the string table that Lang_Changing reads tab captions from.
            LangDictKey = "ResDeviceConfig";
            // Tab 0 is the network tab, because tabiNetCfg is added first to Tabs.
            this.superTabCtrlDevConfig.SelectedTabIndex = 0;
        }
        /// <summary>
        /// 页面加载事件
        /// </summary>
        private void UCIPCConfig_Load(object sender, EventArgs e)
        {
            // The first tab is shown without a tab change, so the network page is built and its
            // settings requested here rather than in SelectedTabChanging.
            this.ShowPageNet();
        }


        /// <summary>
        /// 界面语言更改
        /// </summary>
        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            // The base handler runs before any caption is changed, and StrDict is read only after
            // it returns.
            base.Lang_Changing(sender, arg);

            // Tabs are looked up by Name. A tab with no entry in the table keeps its designer
            // caption.
            foreach (SuperTabItem tab in superTabCtrlDevConfig.Tabs)
            {
                // Testing for the key first means the indexer is never called with a missing key.
                // For example, a tab named "tabiFTP" with no entry keeps the caption "FTP".
                if (StrDict.ContainsKey(tab.Name))
                {
                    // The localized text fully replaces the designer caption.
                    tab.Text = StrDict[tab.Name];
                }
            }
        }
        /// <summary>
        /// Every tab follows the same pattern. An empty AttachedControl marks the first visit, so
        /// the page is created and its events wired only once. The settings are requested again on
        /// every visit, so the page shows the camera's current values. The change is never
        /// cancelled, so the tab switches even if the request fails.
        /// </summary>
        private void superTabCtrlDevConfig_SelectedTabChanging(object sender, SuperTabStripSelectedTabChangingEventArgs e)
        {
            // e.NewValue is the tab being selected, and it is compared by reference to each tab
            // item field. Because every item matches at most one branch, the order of the branches
            // does not change the result.
            if (e.NewValue == tabiAlarmCfg)
            {//查询报警设置
                // Pages are created only here. UpdateConfig skips a reply for a page that was
                // never opened, because its field is still null.
                if (this.tabiAlarmCfg.AttachedControl.Controls.Count == 0)
                {
                    // The alarm page is created once. Later visits reuse the same instance, so
                    // anything typed on the page stays there until a reply overwrites it.
                    this._ucAlarm = new Device.UCAlarmCfg();
                    // Handlers are attached only where the page is created. Each RequestConfig or
                    // SetConfig the page raises therefore runs one handler call, never a
                    // duplicate.
                    _ucAlarm.RequestConfig += this._ucAlarm_RequestConfig;
                    _ucAlarm.SetConfig += this._ucAlarm_SetConfig;
                    // Fill docking makes the page take the whole panel, whatever the panel's size.
                    _ucAlarm.Dock = DockStyle.Fill;
                    // After this Add, the panel's Controls.Count is 1, so the creation branch is
                    // skipped on every later visit.
                    this.tabiAlarmCfg.AttachedControl.Controls.Add(_ucAlarm);
                }

                // The page's own request handler is called directly, so the null and online checks
                // in GetDeviceConfig apply to tab changes as well.
                this._ucAlarm_RequestConfig();
                return;
            }
            else if (e.NewValue == tabiDeviceInfo)
            {
                // The status page gets no SetConfig handler. It only displays values, and it is
                // filled by both the BASEINFO and IPCNAME replies.
                if (this.tabiDeviceInfo.AttachedControl.Controls.Count == 0)
                {
                    this._ucStatus = new Device.UCStatusInfo();
                    // The status page asks for BASEINFO, not for a config type of its own.
                    _ucStatus.RequestConfig += this._ucBaseInfo_RequestConfig;
                    _ucStatus.Dock = DockStyle.Fill;
                    this.tabiDeviceInfo.AttachedControl.Controls.Add(_ucStatus);
                }
                // The name is shown before the request, so the page has it even if the status
                // reply never arrives.
                if (_ipc != null)
                {
                    // _ucStatus is non-null here because the branch above created it on the first
                    // visit.
                    _ucStatus.ShowIPCName(_ipc.Name);
                }
                // If no camera is selected, only the name step above is skipped, and the request
                // prints the "no camera selected" message.
                this._ucBaseInfo_RequestConfig();

                return;
            }
            else if (e.NewValue == tabiTimeCfg)
            {
                if (this.tabiTimeCfg.AttachedControl.Controls.Count == 0)
                {
                    // The time page follows the same create-once pattern. Its values come back in
                    // a TIMECFG reply.
                    this._ucTimeConfig = new Device.UCTimeConfig();
                    _ucTimeConfig.RequestConfig += this._ucTimeConfig_RequestConfig;
                    _ucTimeConfig.SetConfig += this._ucTimeConfig_SetConfig;
                    _ucTimeConfig.Dock = DockStyle.Fill;
                    this.tabiTimeCfg.AttachedControl.Controls.Add(_ucTimeConfig);
                }

                // Each visit asks again, so a camera clock shown earlier is replaced by the
                // current one when the reply arrives.
                this._ucTimeConfig_RequestConfig();
                return;
            }
            else if (e.NewValue == tabiDDNS)
            {
                if (this.tabiDDNS.AttachedControl.Controls.Count == 0)
                {
                    // The DDNS page is created once and is filled by a DDNSCFG reply.
                    this._ucDDNS = new Device.UCDDNS();
                    _ucDDNS.RequestConfig += this._ucDDNS_RequestConfig;
                    _ucDDNS.SetConfig += this._ucDDNS_SetConfig;
                    _ucDDNS.Dock = DockStyle.Fill;
                    this.tabiDDNS.AttachedControl.Controls.Add(_ucDDNS);
                }

                this._ucDDNS_RequestConfig();
                return;
            }
            else if (e.NewValue == tabiEMail)
            {
                if (this.tabiEMail.AttachedControl.Controls.Count == 0)
                {
                    // The e-mail page is created once and is filled by an EMAILCFG reply.
                    this._ucEMail = new Device.UCEMail();
                    _ucEMail.RequestConfig += this._ucEMail_RequestConfig;
                    _ucEMail.SetConfig += this._ucEMail_SetConfig;
                    _ucEMail.Dock = DockStyle.Fill;
                    this.tabiEMail.AttachedControl.Controls.Add(_ucEMail);
                }

                this._ucEMail_RequestConfig();
                return;
            }
            else if (e.NewValue == tabiFTP)
            {
                if (this.tabiFTP.AttachedControl.Controls.Count == 0)
                {
                    // The FTP page is created once and is filled by an FTPCFG reply.
                    this._ucFTP = new Device.UCFTP();
                    _ucFTP.RequestConfig += this._ucFTP_RequestConfig;
                    _ucFTP.SetConfig += this._ucFTP_SetConfig;
                    _ucFTP.Dock = DockStyle.Fill;
                    this.tabiFTP.AttachedControl.Controls.Add(_ucFTP);
                }

                this._ucFTP_RequestConfig();
                return;
            }
            else if (e.NewValue == tabiNetCfg)
            {
                // Shares ShowPageNet with Load, so the network page is created in one place only.
                this.ShowPageNet();
                // Returning here keeps the other branches from being tested after the network page
                // has been handled.
                return;
            }
            else if (e.NewValue == tabiPTZCfg)
            {
                if (this.tabiPTZCfg.AttachedControl.Controls.Count == 0)
                {
                    // The PTZ page is created once and is filled by a PTZCFG reply.
                    this._ucPTZ = new Device.UCPTZCfg();
                    _ucPTZ.RequestConfig += this._ucPTZ_RequestConfig;
                    _ucPTZ.SetConfig += this._ucPTZ_SetConfig;
                    _ucPTZ.Dock = DockStyle.Fill;
                    this.tabiPTZCfg.AttachedControl.Controls.Add(_ucPTZ);
                }

                this._ucPTZ_RequestConfig();
                return;
            }
            else if (e.NewValue == tabiWifi)
            {
                if (this.tabiWifi.AttachedControl.Controls.Count == 0)
                {
                    // The Wi-Fi page receives two replies: its WIFICFG settings, and then an
                    // access point list that UpdateConfig requests on its own.
                    this._ucWifi = new Device.UCWifiCfg();
                    _ucWifi.RequestConfig += this._ucWifi_RequestConfig;
                    _ucWifi.SetConfig += this._ucWifi_SetConfig;
                    _ucWifi.Dock = DockStyle.Fill;
                    this.tabiWifi.AttachedControl.Controls.Add(_ucWifi);
                }

                // Only WIFICFG is requested here. The access point list request follows when the
                // WIFICFG reply is handled.
                this._ucWifi_RequestConfig();
                return;
            }
            else if (e.NewValue == tabiDeviceUsers)
            {
                if (this.tabiDeviceUsers.AttachedControl.Controls.Count == 0)
                {
                    // The users page's reply also updates the camera's UserType, which
                    // _ucUsers_SetConfig later uses to pick the login user's slot.
                    this._ucUsers = new Device.UCUsers();
                    _ucUsers.RequestConfig += _ucUsers_RequestConfig;
                    _ucUsers.SetConfig += _ucUsers_SetConfig;
                    _ucUsers.Dock = DockStyle.Fill;

                    // Adding the page marks the users tab as visited.
                    this.tabiDeviceUsers.AttachedControl.Controls.Add(_ucUsers);
                }

                // There is no return here. It is the last branch that does work, so control simply
                // reaches the end of the method.
                this._ucUsers_RequestConfig();
            }
            else if (e.NewValue == tabiRecord)
            {
                if (this.tabiRecord.AttachedControl.Controls.Count == 0)
                {
                    // The record page is created once. Its RECORDCFG reply is read with the
                    // instance deserializer of the record type.
                    this._ucRecord = new Device.UCRecord();
                    _ucRecord.RequestConfig += _ucRecord_RequestConfig;
                    _ucRecord.SetConfig += _ucRecord_SetConfig;
                    _ucRecord.Dock = DockStyle.Fill;
                    this.tabiRecord.AttachedControl.Controls.Add(_ucRecord);
                }

              // As in the users branch, this call is the last statement, so no return is needed.
              this._ucRecord_RequestConfig();
            }
        }
        /// <summary>
        /// 显示IPC服务器的配置
        /// </summary>
        private void ShowPageNet()
        {
            // Same first-visit test as the other tabs. Calling this from both Load and a tab
            // change never adds a second page.
            if (this.tabiNetCfg.AttachedControl.Controls.Count == 0)
            {
                // Runs on Load, so for most users this is the first page created.
                this._ucNet = new Device.UCNetConfig();
                _ucNet.RequestConfig += this._ucNet_RequestConfig;
                _ucNet.SetConfig += this._ucNet_SetConfig;
                _ucNet.Dock = DockStyle.Fill;
                // Once added, both Load and later visits to the network tab skip creation.
                this.tabiNetCfg.AttachedControl.Controls.Add(_ucNet);
            }

            // The network settings are asked for on every call, including the one from Load, when
            // _ipc may still be null, in which case only a message is printed.
            this._ucNet_RequestConfig();
        }


        /// <summary>
        /// All apply handlers share one pattern. With no camera selected, a warning box is shown.
        /// With a camera that is offline, only a message is printed and nothing is sent.
        /// </summary>
        void _ucRecord_SetConfig()
        {
            // The null test comes before Connected is read, so _ipc.Connected is never read on a
            // null reference.
            if (null == _ipc)
            {
                // A missing camera gets a modal warning, because the user pressed apply and
                // expects a response.
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                // The camera's Namex is passed with the localized "not online" text, so the
                // message shows which camera was offline.
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }
            // A null result from the page sends nothing to the camera.
            XmlDevCfg.XmlRecord info = this._ucRecord.GetConfig();
            if (info != null)
            {
                // The result is not used here. SetDeviceConfig already prints success or failure
                // with the config type name.
                SetDeviceConfig(DeviceConfigType.RECORDCFG, info.GetXmlText());
            }
        }
        /// <summary>
        /// 设置IPC用户
        /// </summary>
        void _ucUsers_SetConfig()
        {
            // Same two guards as every other apply handler, in the same order.
            if (null == _ipc)
            {
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }

            // GetConfig gives the whole user list, and the slot used below is chosen by
            // _ipc.UserType.
            XmlDevCfg.XmlUser info = _ucUsers.GetConfig();
            if (info != null)
            {
                // setflag is true only when ControlDevice returned Ecode_Success. On false,
                // nothing is stored and no reconnect happens.
                bool setflag = this.SetDeviceConfig(DeviceConfigType.USERCFG, info.GetXmlText());
                if (setflag)
                {
                    // Blocks the calling thread for three seconds after the camera accepts the
                    // user list, before the stored credentials are compared and reconnecting
                    // starts.
                    System.Threading.Thread.Sleep(3000);
                    // reconnectflag remembers the comparison, because the entity fields it
                    // compared are overwritten before the connect call.
                    bool reconnectflag = false;
                    // Compares the login user's slot (its UserType) against the stored login. Any
                    // difference in either the name or the password triggers a logout and reconnect.
                    if ((info.userlist[_ipc.UserType].name != _ipc.Entity.UserName || info.userlist[_ipc.UserType].password != _ipc.Entity.Pwd))
                    {//修改了当前登陆的用户名和密码
                        // For example, with UserType 0, renaming the first list entry makes the
                        // names differ, so this branch runs.
                        reconnectflag = true;
                        // Logout is started before the stored credentials are overwritten, and
                        // connect only after. This ordering means the reconnect starts with the
                        // new values.
                        IPCMng.LogoutIPCAsyn(_ipc);
                    }
                    // Copies the slot's name and password into the entity even when they are
                    // unchanged, so the entity always matches the list that was sent.
                    _ipc.Entity.UserName = info.userlist[_ipc.UserType].name;
                    _ipc.Entity.Pwd = info.userlist[_ipc.UserType].password;

                    if (reconnectflag)
                    {
                        // Connects with the entity values just written, so the new login is used.
                        IPCMng.ConnectIPCAsyn(_ipc);
                    }

                    // Saved even when nothing changed and no reconnect happened. The row count
                    // returned here is not checked.
                    DBHelper.ModifyRecord(_ipc.Entity);
                }
            }
        }
        /// <summary>
        /// 设置IPC设备的Wifi连接
        /// </summary>
        void _ucWifi_SetConfig()
        {
            // Wi-Fi apply follows the shared pattern, with no reconnect or database step
            // afterwards.
            if (null == _ipc)
            {
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }

            XmlDevCfg.XmlWifi info = _ucWifi.GetConfig();
            if (info != null)
            {
                // The body is sent as the WIFICFG type, the same type the Wi-Fi page requests
                // with.
                SetDeviceConfig(DeviceConfigType.WIFICFG, info.GetXmlText());
            }
        }
        /// <summary>
        /// 设置IPC时间
        /// </summary>
        void _ucTimeConfig_SetConfig()
        {
            if (null == _ipc)
            {
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }

            XmlDevCfg.XmlTimeCfg info = _ucTimeConfig.GetConfig();
            if (info != null)
            {
                // Time settings are sent as TIMECFG, with no follow-up request, so the page shows
                // what the user entered until the tab is opened again.
                SetDeviceConfig(DeviceConfigType.TIMECFG, info.GetXmlText());
            }
        }
        /// <summary>
        /// 设置IPC的FTP配置
        /// </summary>
        void _ucFTP_SetConfig()
        {
            if (null == _ipc)
            {
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }

            XmlDevCfg.XmlFTP info = _ucFTP.GetConfig();
            if (info != null)
            {
                // FTP settings are sent as FTPCFG. Nothing is stored locally.
                SetDeviceConfig(DeviceConfigType.FTPCFG, info.GetXmlText());
            }
        }
        /// <summary>
        /// 设置IPC邮件配置
        /// </summary>
        void _ucEMail_SetConfig()
        {
            if (null == _ipc)
            {
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }

            XmlDevCfg.XmlEMail info = _ucEMail.GetConfig();
            if (info != null)
            {
                // E-mail settings are sent as EMAILCFG. Nothing is stored locally.
                SetDeviceConfig(DeviceConfigType.EMAILCFG, info.GetXmlText());
            }
        }
        /// <summary>
        /// 设置IPC的DDNS配置
        /// </summary>
        void _ucDDNS_SetConfig()
        {
            if (null == _ipc)
            {
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }

            XmlDevCfg.XmlDDNS info = _ucDDNS.GetConfig();
            if (info != null)
            {
                // DDNS settings are sent as DDNSCFG. Nothing is stored locally.
                SetDeviceConfig(DeviceConfigType.DDNSCFG, info.GetXmlText());
            }
        }
        /// <summary>
        /// 设置IPC报警配置
        /// </summary>
        void _ucAlarm_SetConfig()
        {
            if (null == _ipc)
            {
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }

            XmlDevCfg.XmlAlarm info = _ucAlarm.GetConfig();
            if (info != null)
            {
                // The alarm page uses ALARMOUTCFG both to request and to send, so one type covers
                // both directions.
                SetDeviceConfig(DeviceConfigType.ALARMOUTCFG, info.GetXmlText());
            }
        }
        /// <summary>
        /// 设置IPC服务器
        /// </summary>
        void _ucNet_SetConfig()
        {
            if (null == _ipc)
            {
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }

            XmlDevCfg.XmlNet info = _ucNet.GetConfig();
            if (info != null)
            {
                // Only after a successful send are the entity and the database changed, so a
                // failed send leaves the stored address as it was.
                bool setflag = SetDeviceConfig(DeviceConfigType.NETCFG, info.GetXmlText());
                if (setflag)
                {
                    //刷新网络
                    bool reconnectflag = false;
                    // Either a new port or a new address alone is enough to force a reconnect.
                    if (info.port != _ipc.Entity.Port || info.address != _ipc.Entity.IP)
                    {
                        // For example, if the entity holds port 80 and the page sends port 8080 at
                        // the same address, the ports differ and this line runs.
                        reconnectflag = true;
                        // Logout is issued while Entity still holds the old address, and connect
                        // only after IP and Port are replaced.
                        IPCMng.LogoutIPCAsyn(_ipc);
                    }
                    // IP and Port are copied even when they did not change, so the record saved
                    // below always reflects what was sent.
                    _ipc.Entity.IP = info.address;
                    _ipc.Entity.Port = info.port;

                    if (reconnectflag)
                    {
                        // The connect starts only after both fields are replaced, so it targets
                        // the new address and port.
                        IPCMng.ConnectIPCAsyn(_ipc);
                    }

                    //更新地址和端口，写到数据库中
                    int rt = DBHelper.ModifyRecord(_ipc.Entity);
                    // Exactly one updated row counts as success. Zero or several rows are reported
                    // as a failure.
                    if (rt != 1)
                    {
                        // This failure goes to the message output with the fixed "ipcconfig"
                        // source, not to a box, and the camera change is not rolled back.
                        StaticRes.PrintMsg("ipcconfig", "修改数据库数据失败", true);
                    }
                }
            }
        }
        /// <summary>
        /// 设置IPC云台
        /// </summary>
        void _ucPTZ_SetConfig()
        {
            if (null == _ipc)
            {
                MsgBox.Warning(LangMng.StrDictPublic["msgUnSelectIPC"]);
                return;
            }
            if (!_ipc.Connected)
            {
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }

            // PTZ apply reads the page through this._ucPTZ, which exists only after the PTZ tab
            // was visited.
            XmlDevCfg.XmlPTZ info = this._ucPTZ.GetConfig();
            if (info != null)
            {
                SetDeviceConfig(DeviceConfigType.PTZCFG, info.GetXmlText());
            }
        }
        /// <summary>
        /// 设置设备的配置
        /// </summary>
        private bool SetDeviceConfig(DeviceConfigType configType, string xmlConfig)
        {
            // Callers have already checked for null. This guard only keeps the method from sending
            // with no camera.
            if (null == _ipc)
                return false;
            // The same ControlDevice call carries every config type. Only the control type
            // CONFIG_SET and the XML body set it apart from a request.
            ErrorCode ec = IPCSDK.ControlDevice(_ipc,DeviceControlType.CONFIG_SET, configType, xmlConfig);
            // Any code other than Ecode_Success counts as not sent, so callers see only true or
            // false, not the exact code.
            bool sent = ec == ErrorCode.Ecode_Success;
            if (sent)
            {//发送命令成功
                // The config type's enum name is appended to the localized text, so for a network
                // send the message ends with "NETCFG".
                StaticRes.PrintMsg("configsettting", LangMng.StrDictPublic["msgDeviceConfigSetSuccess"] + configType.ToString(), false);
            }
            else
            {
                // A failure prints the same way as a success, with the failed type's name
                // appended.
                StaticRes.PrintMsg("configsettting", LangMng.StrDictPublic["msgDeviceConfigSetFailed"] + configType.ToString(), false);
            }

            // true means only that the command was handed off without error. The callers use it to
            // decide whether to update the entity and database.
            return sent;
        }

        /// <summary>
        /// 请求刷新IPC录像计划
        /// </summary>
        void _ucRecord_RequestConfig()
        {
            // Each request handler maps one page to exactly one config type. Any null or offline
            // case is handled inside GetDeviceConfig.
            this.GetDeviceConfig(DeviceConfigType.RECORDCFG);
        }
        /// <summary>
        /// 请求刷新IPC用户配置
        /// </summary>
        void _ucUsers_RequestConfig()
        {
            // USERCFG is the type whose reply also sets the camera's UserType.
            this.GetDeviceConfig(DeviceConfigType.USERCFG);
        }
        /// <summary>
        /// 请求刷新IPC报警配置
        /// </summary>
        void _ucAlarm_RequestConfig()
        {
            // Alarm settings are requested as ALARMOUTCFG, the same type the alarm apply handler
            // sends.
            this.GetDeviceConfig(DeviceConfigType.ALARMOUTCFG);
        }
        /// <summary>
        /// 请求刷新IPC基本信息
        /// </summary>
        void _ucBaseInfo_RequestConfig()
        {
            // The status page asks for BASEINFO. Its reply also re-shows the stored camera name.
            this.GetDeviceConfig(DeviceConfigType.BASEINFO);
        }
        /// <summary>
        /// 请求刷新IPC云台配置
        /// </summary>
        void _ucPTZ_RequestConfig()
        {
            this.GetDeviceConfig(DeviceConfigType.PTZCFG);
        }
        /// <summary>
        /// 请求刷新IPC网络配置
        /// </summary>
        void _ucNet_RequestConfig()
        {
            // Called from ShowPageNet, and from the network page whenever that page raises
            // RequestConfig.
            this.GetDeviceConfig(DeviceConfigType.NETCFG);
        }
        /// <summary>
        /// 请求刷新IPC的EMail配置
        /// </summary>
        void _ucEMail_RequestConfig()
        {
            this.GetDeviceConfig(DeviceConfigType.EMAILCFG);
        }
        /// <summary>
        /// 请求刷新IPC时间配置
        /// </summary>
        void _ucTimeConfig_RequestConfig()
        {
            this.GetDeviceConfig(DeviceConfigType.TIMECFG);
        }
        /// <summary>
        /// 请求刷新IPC的FTP配置
        /// </summary>
        void _ucFTP_RequestConfig()
        {
            this.GetDeviceConfig(DeviceConfigType.FTPCFG);
        }
        /// <summary>
        /// 请求刷新IPC的DDNS配置
        /// </summary>
        void _ucDDNS_RequestConfig()
        {
            this.GetDeviceConfig(DeviceConfigType.DDNSCFG);
        }
        /// <summary>
        /// 请求刷新IPC的wifi设置
        /// </summary>
        void _ucWifi_RequestConfig()
        {
            // Only the settings are requested here. The access point list follows from the reply
            // handler.
            this.GetDeviceConfig(DeviceConfigType.WIFICFG);
        }

        /// <summary>
        /// 获取设备配置信息
        /// </summary>
        private void GetDeviceConfig(DeviceConfigType configType )
        {
            // GetDeviceConfig is the single point every request passes through, so these two
            // checks cover all tabs.
            if (null == _ipc)
            {
                // Unlike the apply handlers, a missing camera here prints a message rather than
                // showing a box, so tab changes never pop up dialogs.
                StaticRes.PrintMsg("", LangMng.StrDictPublic["msgUnSelectIPC"], false);
                return;
            }
            if (!_ipc.Connected)
            {
                // An offline camera is reported by its Namex, and no request is sent.
                StaticRes.PrintMsg(_ipc.Entity.Namex, LangMng.StrDictPublic["msgDeviceNotOnline"], false);
                return;
            }
            // A request carries an empty body. The camera is expected to answer with its settings
            // through UpdateConfig.
            ErrorCode ec = IPCSDK.ControlDevice(_ipc, DeviceControlType.CONFIG_GET, configType, "");
            // Success only means the request was sent. The page stays as it is until the matching
            // reply arrives.
            if (ec == ErrorCode.Ecode_Success)
            {
                // The type name is printed so the later "got parameters" line can be matched to
                // this request.
                StaticRes.PrintMsg(_ipc.Entity.Namex, string.Format("开始获取设备参数：{0}", configType.ToString()), true);
            }
            else
            {
                // Both the type and the ErrorCode name are printed, for example the type name
                // followed by the failing code's name.
                StaticRes.PrintMsg(_ipc.Entity.Namex, string.Format("获取设备参数{0}失败：{1}", configType.ToString(), ec.ToString()), true);
            }
        }
        /// <summary>
        /// 需要请求刷新界面
        /// </summary>
        public void UpdateConfig(string headXml,XmlDataType headType, string bodyXml, XmlDataType bodyType)
        {
            // Any exception from deserializing or from updating a page is caught below, printed
            // and logged, and not passed back to the caller.
            try
            {
                // Starts as null and is assigned only by one of the two accepted formats. Any
                // other format returns first.
                Xml.XmlEventHead headinfo = null;
                if (headType == XmlDataType.XML_BINARY)
                {
                    // XML_BINARY headers use Deserialize, and XML_TEXTORBASE64 headers use
                    // DeserializeFromText.
                    headinfo = StaticRes.Deserialize<Xml.XmlEventHead>(headXml);
                }
                else if (headType == XmlDataType.XML_TEXTORBASE64)
                {
                    headinfo = StaticRes.DeserializeFromText<Xml.XmlEventHead>(headXml);
                }
                else
                {
                    // A header in any other format is ignored, and no page is updated.
                    return;
                }
                // The numeric type in the header selects the page. A value with no case below is
                // dropped without a message.
                DeviceConfigType type = (DeviceConfigType)headinfo.data.type;
                // Every reply with a readable header is printed with its type, even one that no
                // case handles.
                StaticRes.PrintMsg("server", "获取到设备参数：" + type.ToString(), true);
                switch (type)
                {
                    case DeviceConfigType.NETCFG:
                        {
                            #region  服务器设置
                            // A reply for a page that was never opened is dropped here, and no
                            // error is raised.
                            if (this._ucNet != null)
                            {
                                XmlDevCfg.XmlNet netinfo;
                                // Bodies test only for XML_BINARY. Any other body format takes the
                                // text path, unlike the header, where an unknown format returns.
                                if (bodyType == XmlDataType.XML_BINARY)
                                {
                                    netinfo = StaticRes.Deserialize<XmlDevCfg.XmlNet>(bodyXml);
                                }
                                else
                                {
                                    netinfo = StaticRes.DeserializeFromText<XmlDevCfg.XmlNet>(bodyXml);
                                }
                                // The page is filled from the reply. The stored entity is changed
                                // only by the apply handler, not here.
                                this._ucNet.UpdateConfig(netinfo);
                            }
                            #endregion
                        }
                        break;
                    case DeviceConfigType.USERCFG:
                        {
                            #region  用户设置
                            if (this._ucUsers != null)
                            {
                                XmlDevCfg.XmlUser userinfo;
                                if (bodyType == XmlDataType.XML_BINARY)
                                {
                                    userinfo = StaticRes.Deserialize<XmlDevCfg.XmlUser>(bodyXml);
                                }
                                else
                                {
                                    userinfo = StaticRes.DeserializeFromText<XmlDevCfg.XmlUser>(bodyXml);
                                }
                                // The page is filled before UserType is worked out, so the list
                                // shows even if the camera lookup below finds nothing.
                                this._ucUsers.UpdateConfig(userinfo);
                                // Looks the camera up by the id in the reply rather than using
                                // _ipc, so the user type is set on the camera that sent the list.
                                CoreObj.IPC ipc = IPCMng.GetIPC(headinfo.deviceid);
                                // The list must hold exactly three entries. Slot 0 is the
                                // administrator, slot 1 the advanced operator and slot 2 the
                                // normal operator, and the slot holding the login name gives
                                // UserType. Any other count leaves UserType unchanged.
                                if (null != ipc && null != userinfo && userinfo.userlist.Count == 3)
                                {//更新登陆用户类型，（0-管理员，1-高级操作员，2-普通操作员）
                                    // Slots 1 and 2 are tested first, in order, and each match
                                    // overwrites the one before.
                                    if (userinfo.userlist[1].name == ipc.Entity.UserName)
                                    {
                                        ipc.UserType = 1;
                                    }
                                    if (userinfo.userlist[2].name == ipc.Entity.UserName)
                                    {
                                        ipc.UserType = 2;
                                    }
                                    // Slot 0 is checked last, so it wins when names repeat. For
                                    // example, if the login name is in both slots 0 and 2,
                                    // UserType ends as 0.
                                    if (userinfo.userlist[0].name == ipc.Entity.UserName)
                                    {
                                        // A login name found in no slot leaves UserType at its
                                        // earlier value.
                                        ipc.UserType = 0;
                                    }
                                }
                            }
                            #endregion
                        }
                        break;
                    case DeviceConfigType.DDNSCFG:
                        {
                            #region  DDNS
                            // The DDNS reply is used only when the DDNS page exists.
                            if (this._ucDDNS != null)
                            {
                                XmlDevCfg.XmlDDNS ddnsinfo;
                                if (bodyType == XmlDataType.XML_BINARY)
                                {
                                    ddnsinfo = StaticRes.Deserialize<XmlDevCfg.XmlDDNS>(bodyXml);
                                }
                                else
                                {
                                    ddnsinfo = StaticRes.DeserializeFromText<XmlDevCfg.XmlDDNS>(bodyXml);
                                }
                                this._ucDDNS.UpdateConfig(ddnsinfo);
                            }
                            #endregion
                        }
                        break;
                    case DeviceConfigType.FTPCFG:
                        {
                            #region ftp
                            // The FTP reply is used only when the FTP page exists.
                            if (this._ucFTP != null)
                            {
                                XmlDevCfg.XmlFTP ftpinfo;
                                if (bodyType == XmlDataType.XML_BINARY)
                                {
                                    ftpinfo = StaticRes.Deserialize<XmlDevCfg.XmlFTP>(bodyXml);
                                }
                                else
                                {
                                    ftpinfo = StaticRes.DeserializeFromText<XmlDevCfg.XmlFTP>(bodyXml);
                                }
                                this._ucFTP.UpdateConfig(ftpinfo);
                            }
                            #endregion
                        }
                        break;
                    case DeviceConfigType.EMAILCFG:
                        {
                            #region email
                            // The e-mail reply is used only when the e-mail page exists.
                            if (this._ucEMail != null)
                            {
                                XmlDevCfg.XmlEMail emailinfo;
                                if (bodyType == XmlDataType.XML_BINARY)
                                {
                                    emailinfo = StaticRes.Deserialize<XmlDevCfg.XmlEMail>(bodyXml);
                                }
                                else
                                {
                                    emailinfo = StaticRes.DeserializeFromText<XmlDevCfg.XmlEMail>(bodyXml);
                                }
                                this._ucEMail.UpdateConfig(emailinfo);
                            }
                            #endregion
                        }
                        break;
                    case DeviceConfigType.PTZCFG:
                        {
                            #region 云台设置
                            // The PTZ reply is used only when the PTZ page exists.
                            if (this._ucPTZ != null)
                            {
                                XmlDevCfg.XmlPTZ ptzinfo;
                                if (bodyType == XmlDataType.XML_BINARY)
                                {
                                    ptzinfo = StaticRes.Deserialize<XmlDevCfg.XmlPTZ>(bodyXml);
                                }
                                else
                                {
                                    ptzinfo = StaticRes.DeserializeFromText<XmlDevCfg.XmlPTZ>(bodyXml);
                                }
                                this._ucPTZ.UpdateConfig(ptzinfo);
                            }
                            #endregion
                        }
                        break;
                    case DeviceConfigType.WIFICFG:
                        {
                            #region wifi
                            // The settings fill the page only if it exists. The request for the
                            // list below runs either way.
                            if (this._ucWifi != null)
                            {
                                XmlDevCfg.XmlWifi wifiinfo;
                                if (bodyType == XmlDataType.XML_BINARY)
                                {
                                    wifiinfo = StaticRes.Deserialize<XmlDevCfg.XmlWifi>(bodyXml);
                                }
                                else
                                {
                                    wifiinfo = StaticRes.DeserializeFromText<XmlDevCfg.XmlWifi>(bodyXml);
                                }
                                this._ucWifi.UpdateConfig(wifiinfo);
                            }

                            // Every Wi-Fi settings reply triggers a request for the access point
                            // list. That list arrives as a separate WIFICFG_WIFILIST reply. The
                            // request is sent even when the Wi-Fi page does not exist.
                            this.GetDeviceConfig(DeviceConfigType.WIFICFG_WIFILIST);
                            #endregion
                        }
                        break;
                    case DeviceConfigType.WIFICFG_WIFILIST:
                        {
                            #region wifi 列表
                            if (this._ucWifi != null)
                            {
                                // The new instance is only used to call the instance deserializer.
                                // The list that is returned replaces it.
                                XmlDevCfg.XmlApList apinfo = new XmlDevCfg.XmlApList();
                                // Either body format is passed to DeserializeByXml.
                                if (bodyType == XmlDataType.XML_BINARY)
                                {
                                    apinfo = apinfo.DeserializeByXml(bodyXml);
                                }
                                else
                                {
                                    apinfo = apinfo.DeserializeByXml(bodyXml);
                                }
                                // This overload takes the access point list, separate from the
                                // Wi-Fi settings overload used for WIFICFG.
                                this._ucWifi.UpdateConfig(apinfo);
                            }
                            #endregion
                        }
                        break;
                    case DeviceConfigType.TIMECFG:
                        {
                            #region 时间
                            // The time reply is used only when the time page exists.
                            if (this._ucTimeConfig != null)
                            {
                                XmlDevCfg.XmlTimeCfg timeinfo;
                                if (bodyType == XmlDataType.XML_BINARY)
                                {
                                    timeinfo = StaticRes.Deserialize<XmlDevCfg.XmlTimeCfg>(bodyXml);
                                }
                                else
                                {
                                    timeinfo = StaticRes.DeserializeFromText<XmlDevCfg.XmlTimeCfg>(bodyXml);
                                }
                                this._ucTimeConfig.UpdateConfig(timeinfo);
                            }
                            #endregion
                        }
                        break;
                    case DeviceConfigType.ALARMOUTCFG:
                        {
                            #region 报警
                            // Uses the instance deserializer like the access point list, with
                            // DeserializeByXml for text bodies.
                            XmlDevCfg.XmlAlarm alarminfo = new XmlDevCfg.XmlAlarm();
                            // Either body format is passed to DeserializeByXml, and the result
                            // replaces the new instance.
                            if (bodyType == XmlDataType.XML_BINARY)
                            {
                                alarminfo = alarminfo.DeserializeByXml(bodyXml);
                            }
                            else
                            {
                                alarminfo = alarminfo.DeserializeByXml(bodyXml);
                            }
                            // The alarm case has no page-exists test of its own, and runs only
                            // when an ALARMOUTCFG reply arrives.
                            this._ucAlarm.UpdateConfig(alarminfo);
                            #endregion
                        }
                        break;
                    case DeviceConfigType.RECORDCFG:
                        {
                            #region 录像计划
                            // The record reply uses the same instance-deserializer pattern as the
                            // alarm reply.
                            XmlDevCfg.XmlRecord recordinfo = new XmlDevCfg.XmlRecord();
                            if (bodyType == XmlDataType.XML_BINARY)
                            {
                                recordinfo = recordinfo.DeserializeByXml(bodyXml);
                            }
                            else
                            {
                                recordinfo = recordinfo.DeserializeByXml(bodyXml);
                            }
                            // The record case has no page-exists test of its own, and runs only
                            // when a RECORDCFG reply arrives.
                            this._ucRecord.UpdateConfig(recordinfo);
                            #endregion
                        }
                        break;
                    case DeviceConfigType.IPCNAME:
                        {
                            #region IPC名称
                            // An IPCNAME reply uses the static deserializers, like most other
                            // types.
                            XmlDevCfg.XmlIPCName info;
                            if (bodyType == XmlDataType.XML_BINARY)
                            {
                                info = StaticRes.Deserialize<XmlDevCfg.XmlIPCName>(bodyXml);
                            }
                            else
                            {
                                info = StaticRes.DeserializeFromText<XmlDevCfg.XmlIPCName>(bodyXml);
                            }
                            // UpdateUI has an overload for the name type, so the status page shows
                            // the camera's reported name.
                            this._ucStatus.UpdateUI(info);
                            #endregion
                        }
                        break;
                    case DeviceConfigType.BASEINFO:
                        {
                            #region 基本信息
                            // Base info uses the same binary or text choice as most other cases.
                            XmlDevCfg.XmlDeviceStatus baseinfo;
                            if (bodyType == XmlDataType.XML_BINARY)
                            {
                                baseinfo = StaticRes.Deserialize<XmlDevCfg.XmlDeviceStatus>(bodyXml);
                            }
                            else
                            {
                                baseinfo = StaticRes.DeserializeFromText<XmlDevCfg.XmlDeviceStatus>(bodyXml);
                            }
                            // The status values are drawn first. The line below then overwrites
                            // the name with the stored one.
                            this._ucStatus.UpdateUI(baseinfo);
                            // Base info does not carry the name this program stores, so the name
                            // is shown again from _ipc after the status is drawn.
                            if (_ipc != null)
                            {
                                _ucStatus.ShowIPCName(_ipc.Name);
                            }
                            #endregion
                        }
                        break;
                    // NULL is a known type that needs no work, and it falls through to the end.
                    case DeviceConfigType.NULL:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes to the message output
                // with no source name.
                StaticRes.PrintMsg("", ex.ToString(), true);
                // The same exception is also written to the log, so it survives after the message
                // output is cleared.
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer call, where
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class runs its own disposal after the container, whatever disposing was.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tab control and the eleven panel and tab pairs, adds the tabs in the order
        /// that makes index 0 the network tab, and wires SelectedTabChanging and Load. All layout
        /// is suspended while this runs and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.superTabCtrlDevConfig = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiDeviceUsers = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiRecord = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiWifi = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel10 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiNetCfg = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiEMail = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiAlarmCfg = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiDeviceInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel11 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiPTZCfg = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiTimeCfg = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiDDNS = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel9 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabiFTP = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.superTabCtrlDevConfig)).BeginInit();
            this.superTabCtrlDevConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabCtrlDevConfig
            // 
            this.superTabCtrlDevConfig.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.superTabCtrlDevConfig.ControlBox.CloseBox.Name = "";
            this.superTabCtrlDevConfig.ControlBox.MenuBox.Name = "";
            this.superTabCtrlDevConfig.ControlBox.Name = "";
            this.superTabCtrlDevConfig.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabCtrlDevConfig.ControlBox.MenuBox,
            this.superTabCtrlDevConfig.ControlBox.CloseBox});
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel10);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel1);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel11);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel3);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel2);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel8);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel4);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel5);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel6);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel7);
            this.superTabCtrlDevConfig.Controls.Add(this.superTabControlPanel9);
            this.superTabCtrlDevConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabCtrlDevConfig.ForeColor = System.Drawing.Color.Black;
            this.superTabCtrlDevConfig.Location = new System.Drawing.Point(0, 0);
            this.superTabCtrlDevConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabCtrlDevConfig.Name = "superTabCtrlDevConfig";
            this.superTabCtrlDevConfig.ReorderTabsEnabled = true;
            this.superTabCtrlDevConfig.SelectedTabFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.superTabCtrlDevConfig.SelectedTabIndex = 0;
            this.superTabCtrlDevConfig.Size = new System.Drawing.Size(708, 457);
            this.superTabCtrlDevConfig.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabCtrlDevConfig.TabFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabCtrlDevConfig.TabIndex = 1;
            this.superTabCtrlDevConfig.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabiNetCfg,
            this.tabiDeviceUsers,
            this.tabiRecord,
            this.tabiAlarmCfg,
            this.tabiDeviceInfo,
            this.tabiTimeCfg,
            this.tabiDDNS,
            this.tabiEMail,
            this.tabiFTP,
            this.tabiPTZCfg,
            this.tabiWifi});
            this.superTabCtrlDevConfig.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.superTabCtrlDevConfig.SelectedTabChanging += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangingEventArgs>(this.superTabCtrlDevConfig_SelectedTabChanging);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel1.TabIndex = 0;
            this.superTabControlPanel1.TabItem = this.tabiDeviceUsers;
            // 
            // tabiDeviceUsers
            // 
            this.tabiDeviceUsers.AttachedControl = this.superTabControlPanel1;
            this.tabiDeviceUsers.GlobalItem = false;
            this.tabiDeviceUsers.Name = "tabiDeviceUsers";
            this.tabiDeviceUsers.Text = "用户设置";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.tabiRecord;
            // 
            // tabiRecord
            // 
            this.tabiRecord.AttachedControl = this.superTabControlPanel3;
            this.tabiRecord.GlobalItem = false;
            this.tabiRecord.Name = "tabiRecord";
            this.tabiRecord.Text = "录像计划";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.tabiWifi;
            // 
            // tabiWifi
            // 
            this.tabiWifi.AttachedControl = this.superTabControlPanel2;
            this.tabiWifi.GlobalItem = false;
            this.tabiWifi.Name = "tabiWifi";
            this.tabiWifi.Text = "无线网络";
            // 
            // superTabControlPanel10
            // 
            this.superTabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel10.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel10.Name = "superTabControlPanel10";
            this.superTabControlPanel10.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel10.TabIndex = 0;
            this.superTabControlPanel10.TabItem = this.tabiNetCfg;
            // 
            // tabiNetCfg
            // 
            this.tabiNetCfg.AttachedControl = this.superTabControlPanel10;
            this.tabiNetCfg.GlobalItem = false;
            this.tabiNetCfg.Name = "tabiNetCfg";
            this.tabiNetCfg.Text = "网络参数";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.tabiEMail;
            // 
            // tabiEMail
            // 
            this.tabiEMail.AttachedControl = this.superTabControlPanel8;
            this.tabiEMail.GlobalItem = false;
            this.tabiEMail.Name = "tabiEMail";
            this.tabiEMail.Text = "EMail";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.tabiAlarmCfg;
            // 
            // tabiAlarmCfg
            // 
            this.tabiAlarmCfg.AttachedControl = this.superTabControlPanel4;
            this.tabiAlarmCfg.GlobalItem = false;
            this.tabiAlarmCfg.Name = "tabiAlarmCfg";
            this.tabiAlarmCfg.Text = "报警设置";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.tabiDeviceInfo;
            // 
            // tabiDeviceInfo
            // 
            this.tabiDeviceInfo.AttachedControl = this.superTabControlPanel5;
            this.tabiDeviceInfo.GlobalItem = false;
            this.tabiDeviceInfo.Name = "tabiDeviceInfo";
            this.tabiDeviceInfo.Text = "设备信息";
            // 
            // superTabControlPanel11
            // 
            this.superTabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel11.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel11.Name = "superTabControlPanel11";
            this.superTabControlPanel11.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel11.TabIndex = 0;
            this.superTabControlPanel11.TabItem = this.tabiPTZCfg;
            // 
            // tabiPTZCfg
            // 
            this.tabiPTZCfg.AttachedControl = this.superTabControlPanel11;
            this.tabiPTZCfg.GlobalItem = false;
            this.tabiPTZCfg.Name = "tabiPTZCfg";
            this.tabiPTZCfg.Text = "云台设置";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.tabiTimeCfg;
            // 
            // tabiTimeCfg
            // 
            this.tabiTimeCfg.AttachedControl = this.superTabControlPanel6;
            this.tabiTimeCfg.GlobalItem = false;
            this.tabiTimeCfg.Name = "tabiTimeCfg";
            this.tabiTimeCfg.Text = "时间设置";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.tabiDDNS;
            // 
            // tabiDDNS
            // 
            this.tabiDDNS.AttachedControl = this.superTabControlPanel7;
            this.tabiDDNS.GlobalItem = false;
            this.tabiDDNS.Name = "tabiDDNS";
            this.tabiDDNS.Text = "DDNS";
            // 
            // superTabControlPanel9
            // 
            this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel9.Location = new System.Drawing.Point(71, 0);
            this.superTabControlPanel9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel9.Name = "superTabControlPanel9";
            this.superTabControlPanel9.Size = new System.Drawing.Size(637, 457);
            this.superTabControlPanel9.TabIndex = 0;
            this.superTabControlPanel9.TabItem = this.tabiFTP;
            // 
            // tabiFTP
            // 
            this.tabiFTP.AttachedControl = this.superTabControlPanel9;
            this.tabiFTP.GlobalItem = false;
            this.tabiFTP.Name = "tabiFTP";
            this.tabiFTP.Text = "FTP";
            // 
            // UCIPCConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabCtrlDevConfig);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UCIPCConfig";
            this.Size = new System.Drawing.Size(708, 457);
            this.Load += new System.EventHandler(this.UCIPCConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabCtrlDevConfig)).EndInit();
            this.superTabCtrlDevConfig.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
