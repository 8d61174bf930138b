/*
 * Edits a device's clock settings: the device time, the time zone and the NTP server. UpdateConfig
 * copies an XmlTimeCfg into the controls, and GetConfig builds one back from them, optionally
 * starting from a template file. The owner decides when each runs, since the buttons only raise
 * events. The NTP and local-time checkboxes control which inputs are active, and the local-time
 * box drives a one-second timer that keeps the time field on the PC clock.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Designer;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using IPCCommon;
using IPCCommon.LocalConfig;
using IPCDriver.XmlDevCfg;

namespace IPCConfig.Device
{
    /// <summary>
    /// Settings panel for the device clock; the Get and Set buttons only raise RequestConfig and
    /// SetConfig, so the owner does the actual device exchange.
    /// </summary>
    public class UCTimeConfig : IPCUC
    {
        /// <summary>
        /// Raised with no arguments by btnGet_Click, as SetConfig is by btnSet_Click; nothing
        /// happens when no handler is attached.
        /// </summary>
        public event MethodInvoker RequestConfig;
        public event MethodInvoker SetConfig;
        /// <summary>
        /// Created on first use by StartTimer, paused by StopTimer and disposed in Dispose.
        /// </summary>
        private System.Windows.Forms.Timer _timer;
        private IContainer components;
        private ButtonX btnSet;
        private ButtonX btnGet;
        private CheckBoxX chkbNTPEnable;
        private LabelX lblZone;
        private LabelX lblDeviceTime;
        private TextBoxX txbNTPServer;
        private ComboBoxEx cbTimeZone;
        private DateTimeInput dateTimeInputDev;
        private CheckBoxX chkbLocTime;

        public UCTimeConfig()
        {
            InitializeComponent();
            LangDictKey = "ResDeviceConfig";
            // Replaces the fixed date set in InitializeComponent, so the field opens at the PC
            // clock.
            dateTimeInputDev.Value = DateTime.Now;
        }

        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);
            txbNTPServer.WatermarkText = StrDict["strNTPAddress"];

            // The list is rebuilt on every language change, which resets the selection to the PC's
            // zone.
            cbTimeZone.Items.Clear();
            var timeZoneOpts = TimeZoneInfo.GetSystemTimeZones();
            foreach (var opt in timeZoneOpts)
            {
                cbTimeZone.Items.Add(opt);
            }
            // Selecting by instance works because TimeZoneInfo equality compares the zone's Id and
            // adjustment rules, not the reference.
            cbTimeZone.SelectedItem = TimeZoneInfo.Local;
            
        }

        internal void UpdateConfig(XmlTimeCfg time)
        {
            // Device time is seconds counted from 1970-01-01 00:00:00 and shown without zone
            // conversion, e.g. now = 86400 displays as 1970-01-02 00:00:00.
            dateTimeInputDev.Value = DateTime.Parse("1970-01-01 00:00:00").AddSeconds(time.now);
            txbNTPServer.Text = time.ntp.host;
            chkbNTPEnable.Checked = time.ntp.enable==1;
            // The zone is matched by base UTC offset only, so the first system zone with that
            // offset is picked and daylight saving is ignored. With no match the current selection
            // stays. Where never returns null, so only the count matters.
            var opts = TimeZoneInfo.GetSystemTimeZones().Where(m=>m.BaseUtcOffset.TotalSeconds==time.zone);
            if (opts != null && opts.Count() > 0)
            {
                var opt = opts.First();
                cbTimeZone.SelectedItem = opt;
            }
        }

        /// <summary>
        /// Starts from the template file when it is enabled and present; otherwise it starts from a
        /// new object. The fields set below then overwrite it. now is the reverse of UpdateConfig,
        /// e.g. 1970-01-02 00:00:00 gives 86400.
        /// </summary>
        public XmlTimeCfg GetConfig()
        {
            var res = new XmlTimeCfg();
            //赋值模板配置到默认值
            if (LocalConfig.Config.IPCConfigDefaultFiles.DateTime.Enable)
            {
                var fileTime = StaticRes.AppPath + LocalConfig.Config.IPCConfigDefaultFiles.DateTime.Value;
                if (File.Exists(fileTime))
                {
                    res = StaticRes.Deserialize<XmlTimeCfg>(fileTime);
                   
                }
            }
           //设置当前值
            res.now = (int)(dateTimeInputDev.Value - DateTime.Parse("1970-01-01 00:00:00")).TotalSeconds;
            // Stored as 1 or 0; UpdateConfig treats any value other than 1 as off.
            res.ntp.enable = (chkbNTPEnable.Checked ? 1 : 0);
            // Surrounding spaces are dropped; an empty box gives an empty host.
            res.ntp.host = txbNTPServer.Text.Trim();

            var opt = cbTimeZone.SelectedItem as TimeZoneInfo;
            // With no zone selected, the zone from the template or the default is kept.
            if (opt != null) res.zone = (int)opt.BaseUtcOffset.TotalSeconds;

           return  res;
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // The null check keeps a click without subscribers from throwing
            // NullReferenceException.
            if (RequestConfig != null) RequestConfig();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (SetConfig != null) SetConfig();
        }

        private void chkbNTPEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Manual time and following the local clock only apply when NTP is off.
            chkbLocTime.Enabled = dateTimeInputDev.Enabled
         = !(chkbNTPEnable.Checked);
        }

        private void chkbLocTime_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box also overwrites any manually entered time each second until it is
            // unchecked.
            if (chkbLocTime.Checked)
            {
                // The zone is switched to the PC's zone so the live local time and the zone that
                // gets sent agree.
                cbTimeZone.SelectedItem = TimeZoneInfo.Local;
                StartTimer();
            }
            else
            {
                StopTimer();
            }
        }

        private void StartTimer()
        {
            // The timer is created once, so the Tick handler is attached only once.
            if (_timer == null)
            {
                _timer = new System.Windows.Forms.Timer();
                // One tick per second copies the PC clock into the field, so the shown time can
                // lag the real clock by up to a second.
                _timer.Interval = 1000;
                _timer.Tick += new EventHandler(_timer_Tick);
            }
            _timer.Enabled = true;

        }

        /// <summary>
        /// The timer is kept rather than disposed so a later StartTimer can reuse it.
        /// </summary>
        private void StopTimer()
        {
            if (_timer!=null)
                _timer.Enabled= false;
        }
        void _timer_Tick(object sender, EventArgs e)
        {
            // Setting Value here overwrites any edit the user is making while local time is on.
            dateTimeInputDev.Value = DateTime.Now;
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is created in code and not added to components, so it is disposed
            // separately below.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && _timer != null)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the button Click and checkbox CheckedChanged
        /// handlers; the date value set here is replaced by the constructor, and the zone list is
        /// filled later by Lang_Changing.
        /// </summary>
        private void InitializeComponent()
        {
            btnSet = new ButtonX();
            btnGet = new ButtonX();
            chkbNTPEnable = new CheckBoxX();
            lblZone = new LabelX();
            lblDeviceTime = new LabelX();
            txbNTPServer = new TextBoxX();
            cbTimeZone = new ComboBoxEx();
            dateTimeInputDev = new DateTimeInput();
            chkbLocTime = new CheckBoxX();
            ((ISupportInitialize)dateTimeInputDev).BeginInit();
            SuspendLayout();
            // 
            // btnSet
            // 
            btnSet.AccessibleRole = AccessibleRole.PushButton;
            btnSet.BackColor = Color.Black;
            btnSet.ColorTable = eButtonColor.Flat;
            btnSet.Location = new Point(96, 15);
            btnSet.Margin = new Padding(3, 4, 3, 4);
            btnSet.Name = "btnSet";
            btnSet.Size = new Size(75, 23);
            btnSet.Style = eDotNetBarStyle.StyleManagerControlled;
            btnSet.TabIndex = 4;
            btnSet.Text = "设置";
            btnSet.TextColor = Color.White;
            btnSet.Click += new EventHandler(btnSet_Click);
            // 
            // btnGet
            // 
            btnGet.AccessibleRole = AccessibleRole.PushButton;
            btnGet.BackColor = Color.Black;
            btnGet.ColorTable = eButtonColor.Flat;
            btnGet.Location = new Point(15, 15);
            btnGet.Margin = new Padding(3, 4, 3, 4);
            btnGet.Name = "btnGet";
            btnGet.Size = new Size(75, 23);
            btnGet.Style = eDotNetBarStyle.StyleManagerControlled;
            btnGet.TabIndex = 3;
            btnGet.Text = "获取";
            btnGet.TextColor = Color.White;
            btnGet.Click += new EventHandler(btnGet_Click);
            // 
            // chkbNTPEnable
            // 
            chkbNTPEnable.AutoSize = true;
            chkbNTPEnable.BackgroundStyle.CornerType = eCornerType.Square;
            chkbNTPEnable.Location = new Point(15, 121);
            chkbNTPEnable.Margin = new Padding(3, 4, 3, 4);
            chkbNTPEnable.Name = "chkbNTPEnable";
            chkbNTPEnable.Size = new Size(161, 20);
            chkbNTPEnable.Style = eDotNetBarStyle.StyleManagerControlled;
            chkbNTPEnable.TabIndex = 1;
            chkbNTPEnable.Text = "使用NTP服务器自动校时";
            chkbNTPEnable.TextColor = Color.White;
            chkbNTPEnable.CheckedChanged += new EventHandler(chkbNTPEnable_CheckedChanged);
            // 
            // lblZone
            // 
            lblZone.AutoSize = true;
            lblZone.BackgroundStyle.CornerType = eCornerType.Square;
            lblZone.ForeColor = Color.White;
            lblZone.Location = new Point(15, 91);
            lblZone.Margin = new Padding(3, 4, 3, 4);
            lblZone.Name = "lblZone";
            lblZone.Size = new Size(31, 20);
            lblZone.TabIndex = 9;
            lblZone.Text = "时区";
            // 
            // lblDeviceTime
            // 
            lblDeviceTime.AutoSize = true;
            lblDeviceTime.BackgroundStyle.CornerType = eCornerType.Square;
            lblDeviceTime.ForeColor = Color.White;
            lblDeviceTime.Location = new Point(15, 60);
            lblDeviceTime.Margin = new Padding(3, 4, 3, 4);
            lblDeviceTime.Name = "lblDeviceTime";
            lblDeviceTime.Size = new Size(81, 20);
            lblDeviceTime.TabIndex = 11;
            lblDeviceTime.Text = "设备时钟时间";
            // 
            // txbNTPServer
            // 
            txbNTPServer.BackColor = Color.White;
            txbNTPServer.Border.Class = "TextBoxBorder";
            txbNTPServer.Border.CornerType = eCornerType.Square;
            txbNTPServer.DisabledBackColor = Color.White;
            txbNTPServer.ForeColor = Color.Black;
            txbNTPServer.Location = new Point(200, 118);
            txbNTPServer.Name = "txbNTPServer";
            txbNTPServer.PreventEnterBeep = true;
            txbNTPServer.Size = new Size(196, 23);
            txbNTPServer.TabIndex = 2;
            txbNTPServer.WatermarkText = "NTP服务器地址";
            // 
            // cbTimeZone
            // 
            cbTimeZone.DisplayMember = "Text";
            cbTimeZone.DrawMode = DrawMode.OwnerDrawFixed;
            cbTimeZone.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTimeZone.FormattingEnabled = true;
            cbTimeZone.ItemHeight = 17;
            cbTimeZone.Location = new Point(200, 88);
            cbTimeZone.Name = "cbTimeZone";
            cbTimeZone.Size = new Size(196, 23);
            cbTimeZone.Style = eDotNetBarStyle.StyleManagerControlled;
            cbTimeZone.TabIndex = 0;
            // 
            // dateTimeInputDev
            // 
            dateTimeInputDev.BackgroundStyle.Class = "DateTimeInputBackground";
            dateTimeInputDev.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInputDev.ButtonDropDown.Shortcut = eShortcut.AltDown;
            dateTimeInputDev.ButtonDropDown.Visible = true;
            dateTimeInputDev.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dateTimeInputDev.Format = eDateTimePickerFormat.Custom;
            dateTimeInputDev.IsPopupCalendarOpen = false;
            dateTimeInputDev.Location = new Point(200, 60);
            dateTimeInputDev.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dateTimeInputDev.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInputDev.MonthCalendar.CalendarDimensions = new Size(1, 1);
            dateTimeInputDev.MonthCalendar.ClearButtonVisible = true;
            dateTimeInputDev.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            dateTimeInputDev.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInputDev.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            dateTimeInputDev.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dateTimeInputDev.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            dateTimeInputDev.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateTimeInputDev.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInputDev.MonthCalendar.DisplayMonth = new DateTime(2014, 10, 1, 0, 0, 0, 0);
            dateTimeInputDev.MonthCalendar.MarkedDates = new DateTime[0];
            dateTimeInputDev.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dateTimeInputDev.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            dateTimeInputDev.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInputDev.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            dateTimeInputDev.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInputDev.MonthCalendar.TodayButtonVisible = true;
            dateTimeInputDev.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dateTimeInputDev.Name = "dateTimeInputDev";
            dateTimeInputDev.ShowUpDown = true;
            dateTimeInputDev.Size = new Size(196, 23);
            dateTimeInputDev.Style = eDotNetBarStyle.StyleManagerControlled;
            dateTimeInputDev.TabIndex = 12;
            dateTimeInputDev.Value = new DateTime(2014, 10, 22, 1, 46, 27, 0);
            // 
            // chkbLocTime
            // 
            chkbLocTime.AutoSize = true;
            chkbLocTime.BackgroundStyle.CornerType = eCornerType.Square;
            chkbLocTime.Location = new Point(402, 60);
            chkbLocTime.Name = "chkbLocTime";
            chkbLocTime.Size = new Size(51, 20);
            chkbLocTime.Style = eDotNetBarStyle.StyleManagerControlled;
            chkbLocTime.TabIndex = 13;
            chkbLocTime.Text = "本地";
            chkbLocTime.TextColor = Color.White;
            chkbLocTime.CheckedChanged += new EventHandler(chkbLocTime_CheckedChanged);
            // 
            // UCTimeConfig
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(chkbLocTime);
            Controls.Add(dateTimeInputDev);
            Controls.Add(cbTimeZone);
            Controls.Add(txbNTPServer);
            Controls.Add(btnSet);
            Controls.Add(btnGet);
            Controls.Add(lblDeviceTime);
            Controls.Add(chkbNTPEnable);
            Controls.Add(lblZone);
            Margin = new Padding(3, 5, 3, 5);
            Name = "UCTimeConfig";
            Size = new Size(466, 176);
            ((ISupportInitialize)dateTimeInputDev).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
