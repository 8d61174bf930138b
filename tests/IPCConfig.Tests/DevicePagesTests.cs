/*
 * Drives the camera configuration pages end to end for camera IPC100001: a test opens a page's tab
 * or clicks its Get button, waits for the camera's reply to be applied, then edits fields, clicks
 * Set, blanks the fields and reads them back to prove the values reached the camera. The
 * constructor points the log at a temporary file, adds the camera's database row, logs in, hosts
 * ModuleConfig's UI and hooks the SDK's config event so that each reply is passed to ExcuteOrder
 * on the UI thread and counted per config type. Open and Refresh note that count before acting and
 * wait for it to rise, which is how a test knows a reply has reached the page. Further tests cover
 * logging in again after a port or password change, the login user's slot rule, the hour bitmask
 * of the schedules, switching language, and the messages given with no camera picked or an offline
 * one. Dispose unhooks the event before disposing the form and then restores the log file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using IPCCommon;
using IPCCommon.CoreObj;
using IPCCommon.Localization;
using IPCDriver;
using IPCDriver.Xml;
using IPCDriver.XmlDevCfg;
using IPCEntity;
using Raltebex.DBInterface;
using Xunit;

namespace IPCConfig.Tests
{
    /// <summary>
    /// The device pages as the start joins them: ModuleConfig's UI in a window, the SDK's config replies handed to
    /// ExcuteOrder on the UI thread, the camera picked in the device tab's picker; camera IPC100001 of the SDK stand-in.
    /// </summary>
    public class DevicePagesTests : Start
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the log file name in
        /// use before the constructor swaps in a temporary one; Dispose puts it back.
        /// </summary>
        private readonly string _log = LogHelper.FileName;
        private readonly ModuleConfig _module = new ModuleConfig();
        private readonly Form _form;
        private readonly UCIPCConfig _config;
        private readonly IPC _ipc;
        /// <summary>Replies applied to the UI, and the last reply body, per config type.</summary>
        private readonly Dictionary<DeviceConfigType, int> _applied = new Dictionary<DeviceConfigType, int>();
        /// <summary>
        /// Keyed by the type read from each reply's head, so a test can parse the last raw body the
        /// camera sent, for example to check a schedule's bitmask.
        /// </summary>
        private readonly Dictionary<DeviceConfigType, string> _bodies = new Dictionary<DeviceConfigType, string>();
        /// <summary>
        /// Kept in a field because unhooking a static event needs the same delegate instance that
        /// was added.
        /// </summary>
        private readonly DeviceConfigEventHandle _forward;

        public DevicePagesTests()
        {
            // A fresh temporary file holds only what these tests write, so Log() can search it for
            // messages without older entries getting in the way.
            LogHelper.FileName = Path.GetTempFileName();
            // The row goes in before IPCMng.Init, and GetIPC then finds the camera by this Uid;
            // the port and credentials here are the values the pages are expected to show.
            DBHelper.AddRecord(new TIPC { Namex = "Front door", IP = "127.0.0.11", Port = 8081, UserName = "admin", Pwd = "admin123", Uid = "IPC100001" });
            IPCMng.Init();
            _ipc = IPCMng.GetIPC("IPC100001");
            // Every test starts logged in; the offline test closes the device itself.
            Assert.Equal(ErrorCode.Ecode_Success, IPCSDK.OpenDevice(_ipc));
            _form = Host(_module.UI);
            // As FrmMain: each reply goes to ModuleConfig on the UI thread.
            _forward = (head, headType, body, bodyType) => _form.BeginInvoke((MethodInvoker)(() =>
            {
                // The reply is applied to the page first and counted afterwards, so a waiter that
                // sees the count rise also sees the page's updated controls.
                _module.ExcuteOrder(ModuleOrder.YPZKUpdateConfig, new object[] { head, headType, body, bodyType });
                // The config type comes from data.type in the head XML, so a WIFICFG_WIFILIST
                // reply is counted apart from WIFICFG.
                DeviceConfigType type = (DeviceConfigType)StaticRes.DeserializeFromText<XmlEventHead>(head).data.type;
                _applied[type] = Applied(type) + 1;
                _bodies[type] = body;
            }));
            // Subscribed only after _form is assigned, because the handler calls
            // _form.BeginInvoke.
            IPCSDK.ConfigCallbackEvent += _forward;
            // Selecting the device tab makes UCIPCConfig the visible page before the tests read
            // it.
            Get<SuperTabControl>(_module.UI, "superTabMain").SelectedTab = Get<SuperTabItem>(_module.UI, "tabiDevice");
            _config = Get<UCIPCConfig>(_module.UI, "ucDeviceConfig");
        }

        public override void Dispose()
        {
            // Unhooked first: the event is static, so if it stayed hooked, later replies would go
            // to a disposed form.
            IPCSDK.ConfigCallbackEvent -= _forward;
            _form.Dispose();
            // Deletes the temporary file, whose name is still in LogHelper.FileName; the original
            // name is restored only after that.
            File.Delete(LogHelper.FileName);
            LogHelper.FileName = _log;
            base.Dispose();
        }

        private int Applied(DeviceConfigType type)
        {
            // A type that has had no reply yet counts as 0, so the first wait on it needs just one
            // reply.
            int n;
            return _applied.TryGetValue(type, out n) ? n : 0;
        }

        /// <summary>Picks the camera in the device tab's picker, as the user does.</summary>
        private void Pick()
        {
            // Setting IPCSelected on the picker takes the same path as a user's choice, so the
            // pages learn the camera through their own handlers.
            Get<ComboTreeIPC>(_module.UI, "comboTreeIPC").IPCSelected = _ipc;
        }

        /// <summary>Opens a page's tab (which asks the camera) and waits for the camera's reply to reach the page.</summary>
        private Control Open(string tab, string page, DeviceConfigType type)
        {
            // The count is taken before the tab changes, because selecting the tab sends the
            // request and a fast reply could otherwise be missed.
            int before = Applied(type);
            Get<SuperTabControl>(_config, "superTabCtrlDevConfig").SelectedTab = Get<SuperTabItem>(_config, tab);
            // A timeout fails with the config type in the message, so it is clear which page did
            // not answer.
            Assert.True(Ui.WaitFor(() => Applied(type) > before), type + ": opening the page got no reply");
            return Get<Control>(_config, page);
        }

        /// <summary>Clicks Get and waits for the camera's reply to reach the page.</summary>
        private void Refresh(Control page, DeviceConfigType type)
        {
            // Same pattern as Open: note the count, act, and wait for it to go up by at least one.
            int before = Applied(type);
            Get<Button>(page, "btnGet").PerformClick();
            Assert.True(Ui.WaitFor(() => Applied(type) > before), type + ": Get got no reply");
        }

        /// <summary>Clicks Set, answering any message box.</summary>
        private static void Store(Control page)
        {
            // Runs through Ui.Run so that a message box raised by Set is answered and recorded in
            // Ui.Messages instead of blocking the test.
            Ui.Run(() => Get<Button>(page, "btnSet").PerformClick());
        }

        private TIPC Row()
        {
            // Reads back from the database; Single throws if the row is gone or has been
            // duplicated, so a save that added a new row fails too.
            return DBHelper.GetRecords("IPCEntity", TIPC.TableNameCns, "").Cast<TIPC>().Single(r => r.Uid == "IPC100001");
        }

        /// <summary>The SDK login handle: a new one after each login.</summary>
        private int Handle()
        {
            // Handle is a non-public instance property read by reflection; a value different from
            // the one taken before Set shows that a new login happened.
            return (int)typeof(IPC).GetProperty("Handle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(_ipc);
        }

        private string Log()
        {
            // Reads the whole temporary log so tests can look for the text of messages that were
            // logged and not shown.
            return File.ReadAllText(LogHelper.FileName);
        }

        [Fact]
        public void NetUsersAndStatusPages_GetFromAndSetOnTheCamera()
        {
            // The camera must be picked before Get or Set, or the page gives the no-camera message
            // instead.
            Pick();
            // The net page is the first tab, shown before a camera is picked: the user clicks Get.
            Control net = Get<Control>(_config, "_ucNet");
            Refresh(net, DeviceConfigType.NETCFG);
            // The IP and HTTP port match the row added in the constructor, so the reply reflects
            // the camera's own settings.
            Assert.Equal("127.0.0.11", Get<IpAddressInput>(net, "ipAddressInputIP").Value);
            Assert.Equal(8081, Get<IntegerInput>(net, "integerInputHttpPort").Value);
            Get<IpAddressInput>(net, "ipAddressInputDNS2").Value = "127.0.0.2";
            Get<IntegerInput>(net, "integerInputRTSPPort").Value = 5540;
            Store(net);
            // Fields are blanked after Set so that the values asserted after Refresh can only have
            // come from the camera's reply.
            Get<IpAddressInput>(net, "ipAddressInputDNS2").Value = "";
            Get<IntegerInput>(net, "integerInputRTSPPort").Value = 0;
            Refresh(net, DeviceConfigType.NETCFG);
            Assert.Equal("127.0.0.2", Get<IpAddressInput>(net, "ipAddressInputDNS2").Value);
            Assert.Equal(5540, Get<IntegerInput>(net, "integerInputRTSPPort").Value);

            Control users = Open("tabiDeviceUsers", "_ucUsers", DeviceConfigType.USERCFG);
            // Opening the users tab fills the first slot with the login user and password taken
            // from the row.
            Assert.Equal("admin", Get<TextBoxX>(users, "txbUser").Text);
            Assert.Equal("admin123", Get<TextBoxX>(users, "txbPwd").Text);
            Get<TextBoxX>(users, "txbUser2").Text = "operator";
            Get<TextBoxX>(users, "txbPwd2").Text = "op1";
            Store(users);
            Get<TextBoxX>(users, "txbUser2").Text = "";
            Refresh(users, DeviceConfigType.USERCFG);
            Assert.Equal("operator", Get<TextBoxX>(users, "txbUser2").Text);
            Assert.Equal("op1", Get<TextBoxX>(users, "txbPwd2").Text);

            Control status = Open("tabiDeviceInfo", "_ucStatus", DeviceConfigType.BASEINFO);
            Assert.Equal("Front door", Get<TextBoxX>(status, "txbName").Text);
            // The system version is whatever the camera reports; nothing in this test sets it.
            Assert.Equal("V2.1.0.12", Get<TextBoxX>(status, "txbSysVer").Text);
            Assert.Equal("IPC100001", Get<TextBoxX>(status, "txbID").Text);
            // None of the Get or Set calls should have raised a message box.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void DdnsEMailFtpPtzAndTimePages_GetFromAndSetOnTheCamera()
        {
            Pick();
            Control ddns = Open("tabiDDNS", "_ucDDNS", DeviceConfigType.DDNSCFG);
            Assert.Equal(80, Get<IntegerInput>(ddns, "integerInputPort").Value);
            Get<TextBoxX>(ddns, "txbDNS").Text = "cam.dyn.local";
            // Index 2 is chosen against the reset to 0 below, so the readback proves the index
            // went through the camera.
            Get<ComboBoxEx>(ddns, "cbType").SelectedIndex = 2;
            Store(ddns);
            Get<TextBoxX>(ddns, "txbDNS").Text = "";
            Get<ComboBoxEx>(ddns, "cbType").SelectedIndex = 0;
            Refresh(ddns, DeviceConfigType.DDNSCFG);
            Assert.Equal("cam.dyn.local", Get<TextBoxX>(ddns, "txbDNS").Text);
            // Combo boxes are checked by index, since only the selection is stored on the camera.
            Assert.Equal(2, Get<ComboBoxEx>(ddns, "cbType").SelectedIndex);

            Control mail = Open("tabiEMail", "_ucEMail", DeviceConfigType.EMAILCFG);
            Assert.Equal(25, Get<IntegerInput>(mail, "integerInputPort").Value);
            Get<TextBoxX>(mail, "txbServer").Text = "smtp.local";
            Get<TextBoxX>(mail, "txbReceiver2").Text = "guard@site.local";
            Store(mail);
            Get<TextBoxX>(mail, "txbServer").Text = "";
            Get<TextBoxX>(mail, "txbReceiver2").Text = "";
            Refresh(mail, DeviceConfigType.EMAILCFG);
            Assert.Equal("smtp.local", Get<TextBoxX>(mail, "txbServer").Text);
            Assert.Equal("guard@site.local", Get<TextBoxX>(mail, "txbReceiver2").Text);

            Control ftp = Open("tabiFTP", "_ucFTP", DeviceConfigType.FTPCFG);
            Assert.Equal(21, Get<IntegerInput>(ftp, "integerInputPort").Value);
            Get<TextBoxX>(ftp, "txbServer").Text = "ftp.local";
            // Mode 1 is set, then reset to 0 before Get, so only the camera's copy can bring back
            // 1.
            Get<ComboBoxEx>(ftp, "cbConnectMode").SelectedIndex = 1;
            Store(ftp);
            Get<TextBoxX>(ftp, "txbServer").Text = "";
            Get<ComboBoxEx>(ftp, "cbConnectMode").SelectedIndex = 0;
            Refresh(ftp, DeviceConfigType.FTPCFG);
            Assert.Equal("ftp.local", Get<TextBoxX>(ftp, "txbServer").Text);
            Assert.Equal(1, Get<ComboBoxEx>(ftp, "cbConnectMode").SelectedIndex);

            Control ptz = Open("tabiPTZCfg", "_ucPTZ", DeviceConfigType.PTZCFG);
            Assert.True(Get<CheckBoxX>(ptz, "chkbLED").Checked);
            Assert.Equal(5, Get<IntegerInput>(ptz, "integerInputManualSpeed").Value);
            // The LED and speed are set to the opposite of what the camera sent, then reset again
            // before Get, so each check below proves a change.
            Get<CheckBoxX>(ptz, "chkbLED").Checked = false;
            Get<IntegerInput>(ptz, "integerInputManualSpeed").Value = 8;
            Store(ptz);
            Get<CheckBoxX>(ptz, "chkbLED").Checked = true;
            Get<IntegerInput>(ptz, "integerInputManualSpeed").Value = 1;
            Refresh(ptz, DeviceConfigType.PTZCFG);
            Assert.False(Get<CheckBoxX>(ptz, "chkbLED").Checked);
            Assert.Equal(8, Get<IntegerInput>(ptz, "integerInputManualSpeed").Value);

            Control time = Open("tabiTimeCfg", "_ucTimeConfig", DeviceConfigType.TIMECFG);
            Assert.Equal("pool.ntp.org", Get<TextBoxX>(time, "txbNTPServer").Text);
            Get<TextBoxX>(time, "txbNTPServer").Text = "time.local";
            // Turning NTP off is checked after Get together with the server name.
            Get<CheckBoxX>(time, "chkbNTPEnable").Checked = false;
            Store(time);
            Get<TextBoxX>(time, "txbNTPServer").Text = "";
            Get<CheckBoxX>(time, "chkbNTPEnable").Checked = true;
            Refresh(time, DeviceConfigType.TIMECFG);
            Assert.Equal("time.local", Get<TextBoxX>(time, "txbNTPServer").Text);
            Assert.False(Get<CheckBoxX>(time, "chkbNTPEnable").Checked);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void AlarmWifiAndRecordPages_GetFromAndSetOnTheCamera()
        {
            Pick();
            Control alarm = Open("tabiAlarmCfg", "_ucAlarm", DeviceConfigType.ALARMOUTCFG);
            DataGridView alarmPlan = Get<DataGridView>(alarm, "dgvRecordPlan");
            Assert.Equal(5, Get<IntegerInput>(alarm, "integerInputMotionSensitivity").Value);
            // The DataGridView indexer takes the column first, so this is hour 9 of row 1; White
            // marks an hour outside the plan and Green one inside it.
            Assert.Equal(System.Drawing.Color.White, alarmPlan[9, 1].Style.BackColor);
            Get<CheckBoxX>(alarm, "chkbMotionEnable").Checked = true;
            // Painting a cell green is how an hour is put into the plan; Set reads the colours
            // back out.
            alarmPlan[9, 1].Style.BackColor = System.Drawing.Color.Green;
            Store(alarm);
            Get<CheckBoxX>(alarm, "chkbMotionEnable").Checked = false;
            alarmPlan[9, 1].Style.BackColor = System.Drawing.Color.White;
            Refresh(alarm, DeviceConfigType.ALARMOUTCFG);
            Assert.True(Get<CheckBoxX>(alarm, "chkbMotionEnable").Checked);
            Assert.Equal(System.Drawing.Color.Green, alarmPlan[9, 1].Style.BackColor);

            Control wifi = Open("tabiWifi", "_ucWifi", DeviceConfigType.WIFICFG);
            DataGridView aps = Get<DataGridView>(wifi, "dgvWifiAps");
            // The access point list comes in a reply of its own type, so it is awaited on its own
            // after the WIFICFG reply.
            Assert.True(Ui.WaitFor(() => Applied(DeviceConfigType.WIFICFG_WIFILIST) > 0), "Wi-Fi: no access point list");
            Assert.Equal(new[] { "Office-2.4G", "Warehouse", "Guest" }, aps.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            // 安全方式未知的热点：只取其名称
            ((Ap)aps.Rows[2].Tag).security = 9;
            // Clearing the selection first makes selecting row 2 a real change, so the page's
            // selection handler runs and fills the SSID box.
            aps.ClearSelection();
            aps.Rows[2].Selected = true;
            Assert.Equal("Guest", Get<TextBoxX>(wifi, "txbSSID").Text);
            Get<CheckBoxX>(wifi, "chkbEnable").Checked = true;
            Get<TextBoxX>(wifi, "txbSSID").Text = "Warehouse";
            // Index 4 is compared again after Get, so the authentication choice must reach the
            // camera along with the key.
            Get<ComboBoxEx>(wifi, "cbAuthWay").SelectedIndex = 4;
            Get<TextBoxX>(wifi, "txbKey").Text = "store-psk";
            Store(wifi);
            Get<TextBoxX>(wifi, "txbSSID").Text = "";
            Get<TextBoxX>(wifi, "txbKey").Text = "";
            Refresh(wifi, DeviceConfigType.WIFICFG);
            Assert.Equal("Warehouse", Get<TextBoxX>(wifi, "txbSSID").Text);
            Assert.Equal("store-psk", Get<TextBoxX>(wifi, "txbKey").Text);
            Assert.Equal(4, Get<ComboBoxEx>(wifi, "cbAuthWay").SelectedIndex);
            // All four Wi-Fi fields are compared, although only SSID and key were blanked before
            // Get.
            Assert.True(Get<CheckBoxX>(wifi, "chkbEnable").Checked);

            Control record = Open("tabiRecord", "_ucRecord", DeviceConfigType.RECORDCFG);
            DataGridView recordPlan = Get<DataGridView>(record, "dgvRecordPlan");
            Assert.False(Get<CheckBoxX>(record, "chkbEnable").Checked);
            Get<CheckBoxX>(record, "chkbEnable").Checked = true;
            // Hour 20 of row 3 in the recording plan.
            recordPlan[20, 3].Style.BackColor = System.Drawing.Color.Green;
            Store(record);
            Get<CheckBoxX>(record, "chkbEnable").Checked = false;
            recordPlan[20, 3].Style.BackColor = System.Drawing.Color.White;
            Refresh(record, DeviceConfigType.RECORDCFG);
            Assert.True(Get<CheckBoxX>(record, "chkbEnable").Checked);
            Assert.Equal(System.Drawing.Color.Green, recordPlan[20, 3].Style.BackColor);
            // Hour 20 is bit 20 of that day's value4, so the raw reply must hold 1 << 20 = 1048576
            // in entry 3 of the schedule list, and no other hour that day.
            Assert.Equal(1 << 20, new XmlRecord().DeserializeByXml(_bodies[DeviceConfigType.RECORDCFG]).schedulelist[3].value4);
            Assert.Empty(Ui.Messages);
        }

        /// <summary>A new port set through the net page logs out, logs in at the new port and saves the row.</summary>
        [Fact]
        public void NetPage_NewPort_ReconnectsAndSavesTheRow()
        {
            Pick();
            // The net page is the first tab, shown before a camera is picked: the user clicks Get.
            Control net = Get<Control>(_config, "_ucNet");
            Refresh(net, DeviceConfigType.NETCFG);
            Get<IpAddressInput>(net, "ipAddressInputDNS2").Value = "127.0.0.2";
            // Only the HTTP port changes the login, so the camera is checked for a new login at
            // 8090 and not only for the saved value.
            Get<IntegerInput>(net, "integerInputHttpPort").Value = 8090;
            // The handle is taken before Set so that the wait below can tell a new login from the
            // old one.
            int login = Handle();
            Store(net);
            // Both the in-memory entity and the database row have to carry the new port after Set
            // returns.
            Assert.Equal(8090, _ipc.Entity.Port);
            Assert.Equal(8090, Row().Port);
            // Connected alone is not enough, since the old login was connected too; the handle
            // must also have changed.
            Assert.True(Ui.WaitFor(() => _ipc.Connected && Handle() != login), "not logged in again at the new port");
            Refresh(net, DeviceConfigType.NETCFG);
            Assert.Equal(8090, Get<IntegerInput>(net, "integerInputHttpPort").Value);
        }

        /// <summary>A new password of the login user set through the users page logs in again with it and saves the row.</summary>
        [Fact]
        public void UsersPage_NewLoginPassword_ReconnectsAndSavesTheRow()
        {
            Pick();
            Control users = Open("tabiDeviceUsers", "_ucUsers", DeviceConfigType.USERCFG);
            // Changing the first slot's password, the login user's, is what should force a new
            // login.
            Get<TextBoxX>(users, "txbPwd").Text = "admin456";
            int login = Handle();
            Store(users);
            Assert.Equal("admin456", _ipc.Entity.Pwd);
            Assert.Equal("admin456", Row().Pwd);
            Assert.True(Ui.WaitFor(() => _ipc.Connected && Handle() != login), "not logged in again with the new password");
            // The camera hands back the new password, so the change reached it and not only the
            // row.
            Refresh(users, DeviceConfigType.USERCFG);
            Assert.Equal("admin456", Get<TextBoxX>(users, "txbPwd").Text);
        }

        /// <summary>Logged in with the user of slot 2, a new password there logs in again as that user.</summary>
        [Fact]
        public void UsersPage_LoginUserInSlot2_KeepsItsLogin()
        {
            Pick();
            Control users = Open("tabiDeviceUsers", "_ucUsers", DeviceConfigType.USERCFG);
            Get<TextBoxX>(users, "txbUser2").Text = "operator";
            Get<TextBoxX>(users, "txbPwd2").Text = "op1";
            Store(users);
            // The device is logged out and back in as the slot 2 user, so that user is now the one
            // logged in.
            IPCSDK.CloseDevice(_ipc);
            _ipc.Entity.UserName = "operator";
            _ipc.Entity.Pwd = "op1";
            Assert.Equal(ErrorCode.Ecode_Success, IPCSDK.OpenDevice(_ipc));
            Refresh(users, DeviceConfigType.USERCFG);
            // After the user list reply, the login user's slot sets UserType to 1 here.
            Assert.Equal(1, _ipc.UserType);
            Get<TextBoxX>(users, "txbPwd2").Text = "op2";
            int login = Handle();
            Store(users);
            // Only that slot's name and password are saved to the row, and the name stays
            // operator.
            Assert.Equal(new[] { "operator", "op2" }, new[] { Row().UserName, Row().Pwd });
            Assert.True(Ui.WaitFor(() => _ipc.Connected && Handle() != login), "not logged in again with the new password");
        }

        /// <summary>The login user's slot in a three-entry user list gives its type; slot 0 wins; another count leaves it.</summary>
        [Fact]
        public void UserListReply_SetsTheLoginUserType()
        {
            Pick();
            Open("tabiDeviceUsers", "_ucUsers", DeviceConfigType.USERCFG);
            // Builds a user list reply by hand and passes it straight to ExcuteOrder on the test
            // thread, without the SDK, so each slot layout can be tried in turn.
            Action<string[]> reply = names =>
            {
                XmlUser list = new XmlUser();
                list.userlist.AddRange(names.Select(n => new DeviceUser { name = n, password = "" }));
                // The head names this camera and USERCFG so the reply is routed to the users page.
                XmlEventHead head = new XmlEventHead { deviceid = "IPC100001" };
                head.data.type = (int)DeviceConfigType.USERCFG;
                _module.ExcuteOrder(ModuleOrder.YPZKUpdateConfig,
                    new object[] { head.GetXmlText(), XmlDataType.XML_TEXTORBASE64, list.GetXmlText(), XmlDataType.XML_TEXTORBASE64 });
            };
            // admin in index 1 gives UserType 1, and in index 2 gives 2.
            reply(new[] { "root", "admin", "" });
            Assert.Equal(1, _ipc.UserType);
            reply(new[] { "root", "", "admin" });
            Assert.Equal(2, _ipc.UserType);
            // A list of two entries leaves UserType at its last value, 2.
            reply(new[] { "admin", "" });
            Assert.Equal(2, _ipc.UserType);
            // admin in both index 0 and index 2 gives 0, so the first slot wins.
            reply(new[] { "admin", "", "admin" });
            Assert.Equal(0, _ipc.UserType);
        }

        /// <summary>Bit i of a day's value4 is hour i: hours 0 and 23 and a full day go to the camera and come back as cells.</summary>
        [Fact]
        public void AlarmPlan_HourIsBitOfTheDayMask()
        {
            Pick();
            Control alarm = Open("tabiAlarmCfg", "_ucAlarm", DeviceConfigType.ALARMOUTCFG);
            DataGridView plan = Get<DataGridView>(alarm, "dgvRecordPlan");
            // Row 0, hour 0 is the lowest bit of the first day; row 6, hour 23 is the highest bit
            // of the last day.
            plan[0, 0].Style.BackColor = System.Drawing.Color.Green;
            plan[23, 6].Style.BackColor = System.Drawing.Color.Green;
            // Every hour of row 2 is filled so the full day mask is tested as well.
            for (int hour = 0; hour < 24; hour++)
            {
                plan[hour, 2].Style.BackColor = System.Drawing.Color.Green;
            }
            Store(alarm);
            // Every cell goes white before Get, so any green that comes back was set by the reply.
            Clear(plan);
            Refresh(alarm, DeviceConfigType.ALARMOUTCFG);
            List<AlarmSchedule> days = new XmlAlarm().DeserializeByXml(_bodies[DeviceConfigType.ALARMOUTCFG]).schedulelist.schedulelist;
            // Worked values: hour 0 alone is 1, all 24 hours are 0xFFFFFF (24 bits set), and hour
            // 23 alone is 1 << 23 = 8388608; days left empty are 0.
            Assert.Equal(new[] { 1, 0, 0xFFFFFF, 0, 0, 0, 1 << 23 }, days.Select(d => d.value4));
            Assert.Equal(System.Drawing.Color.Green, plan[0, 0].Style.BackColor);
            Assert.Equal(System.Drawing.Color.White, plan[1, 0].Style.BackColor);
            Assert.Equal(System.Drawing.Color.Green, plan[23, 6].Style.BackColor);
            Assert.Equal(System.Drawing.Color.White, plan[22, 6].Style.BackColor);
            // With some hours marked and others not, the select-all box is expected to be
            // three-state.
            Assert.True(Get<CheckBoxX>(alarm, "chkbSelectAll").ThreeState);

            // 切换语言后设置：计划不变
            string lang = LangMng.LangInfo.CurLang;
            try
            {
                // Switches to whichever of the two languages is not current, so the Set below
                // always runs after a real change.
                LangMng.ChangeLanguage(lang == "en-US" ? "zh-CN" : "en-US");
                Store(alarm);
                Refresh(alarm, DeviceConfigType.ALARMOUTCFG);
                days = new XmlAlarm().DeserializeByXml(_bodies[DeviceConfigType.ALARMOUTCFG]).schedulelist.schedulelist;
                // The same masks as before prove that Set after a language change still reads the
                // plan from the cell colours.
                Assert.Equal(new[] { 1, 0, 0xFFFFFF, 0, 0, 0, 1 << 23 }, days.Select(d => d.value4));
            }
            finally
            {
                // Restored in finally so that a failed assert does not leave other tests in the
                // wrong language.
                LangMng.ChangeLanguage(lang);
            }
        }

        private static void Clear(DataGridView plan)
        {
            // Whitens every cell of every row, which is the empty plan.
            foreach (DataGridViewRow row in plan.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>Every device page takes its texts from the language files: no Chinese is left in English, and back
        /// in Chinese every text is as before.</summary>
        [Fact]
        public void DevicePages_SwitchToEnglishAndBack()
        {
            string before = LangMng.LangInfo.CurLang;
            // The tab control is taken before the language change, and all its tabs are walked
            // below.
            SuperTabControl tabs = Get<SuperTabControl>(_config, "superTabCtrlDevConfig");
            try
            {
                LangMng.ChangeLanguage("zh-CN");
                // Each tab is shown in turn, with DoEvents after each, so every page has handled
                // being shown before the texts are gathered.
                foreach (SuperTabItem tab in tabs.Tabs.OfType<SuperTabItem>())
                {
                    tabs.SelectedTab = tab;
                    Application.DoEvents();
                }
                List<Control> all = new List<Control>();
                // Declared as null first so that the lambda assigned next can call itself for each
                // child control.
                Action<Control> walk = null;
                // a combo box shows an item, which the page's code fills once
                walk = c => { if (!(c is ComboBox)) all.Add(c); foreach (Control child in c.Controls) walk(child); };
                walk(_config);
                // The Chinese texts are saved in walk order; the later comparison relies on the
                // same list and so the same order.
                string[] chinese = all.Select(c => c.Name + ": " + c.Text).ToArray();

                LangMng.ChangeLanguage("en-US");
                Application.DoEvents();
                // 0x4E00 to 0x9FFF is the Unicode block of CJK Unified Ideographs; any control
                // still showing such a character in English is listed by name and text.
                Assert.Empty(all.Where(c => c.Text.Any(ch => ch >= 0x4E00 && ch <= 0x9FFF)).Select(c => c.Name + ": " + c.Text));
                LangMng.ChangeLanguage("zh-CN");
                Application.DoEvents();
                // Switching back must restore every text exactly, including texts the first switch
                // changed.
                Assert.Equal(chinese, all.Select(c => c.Name + ": " + c.Text));
            }
            finally
            {
                LangMng.ChangeLanguage(before);
            }
        }

        /// <summary>With no camera picked, Set shows the warning box and Get writes the message; nothing is asked.</summary>
        [Fact]
        public void NoCameraPicked_PagesGiveTheMessage()
        {
            // No camera is picked in this test; only the PTZ tab is opened.
            Get<SuperTabControl>(_config, "superTabCtrlDevConfig").SelectedTab = Get<SuperTabItem>(_config, "tabiPTZCfg");
            Control ptz = Get<Control>(_config, "_ucPTZ");
            // Set with no camera picked shows the warning box, which Ui.Run records as the only
            // message.
            Store(ptz);
            Assert.Equal(new[] { LangMng.StrDictPublic["msgUnSelectIPC"] }, Ui.Messages);
            // The same warning text is also written to the log.
            Assert.Contains(LangMng.StrDictPublic["msgUnSelectIPC"], Log());
            // The wait never succeeds and just gives 300 milliseconds for any stray reply to
            // arrive; its result is ignored on purpose.
            Ui.WaitFor(() => false, 300);
            // No PTZ reply was counted, so neither opening the tab nor Set sent a request.
            Assert.Equal(0, Applied(DeviceConfigType.PTZCFG));
        }

        /// <summary>With an offline camera picked, Get and Set write the offline message and ask nothing.</summary>
        [Fact]
        public void OfflineCamera_PagesGiveTheMessage()
        {
            // Closed before the pick, so the camera is offline while the tab is opened and Set is
            // clicked.
            IPCSDK.CloseDevice(_ipc);
            Pick();
            Get<SuperTabControl>(_config, "superTabCtrlDevConfig").SelectedTab = Get<SuperTabItem>(_config, "tabiRecord");
            Control record = Get<Control>(_config, "_ucRecord");
            Get<CheckBoxX>(record, "chkbEnable").Checked = true;
            Store(record);
            // Unlike the no-camera case, being offline shows no message box.
            Assert.Empty(Ui.Messages);
            // Two log lines with the camera's name and the offline text: one when the tab opens
            // and asks, and one for Set.
            Assert.Equal(2, Log().Split('\n').Count(l => l.Contains("[Front door] " + LangMng.StrDictPublic["msgDeviceNotOnline"])));
            Assert.Equal(ErrorCode.Ecode_Success, IPCSDK.OpenDevice(_ipc));
            // After logging in again, Get reads the camera's own setting.
            Refresh(record, DeviceConfigType.RECORDCFG);
            // The camera still has recording off, so the offline Set sent nothing.
            Assert.False(Get<CheckBoxX>(record, "chkbEnable").Checked);
        }
    }
}
