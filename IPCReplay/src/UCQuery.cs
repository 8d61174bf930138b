/*
 * A WinForms panel lets the user pick a camera and a time range, start a recording search on that
 * device, list the files it reports in a grid, and queue downloads or pass a double-clicked file
 * on through an event. btnSearch_Click validates the input, connects the device if the user
 * agrees, works out the range and asks IPCSDK to start the search. Results come back later through
 * the public ShowRecordFile, which accepts them only while _querying is set; Cancel clears that
 * flag early. The device of the last started search is kept in ipcCurSearch and shared by the grid
 * builder, the download handler and the double-click handler. Init rebuilds the camera tree and
 * restores any camera set through IPCSelected.
 */
namespace IPCReplay
{
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using DevComponents.Editors;
	using IPCCommon;
	using IPCCommon.CoreObj;
	using IPCCommon.Localization;
	using IPCDriver;
	using IPCDriver.Xml;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections.Generic;
	using System.IO;
	using IPCDriver.Constant;

	/// <summary>
	/// Text comes from two dictionaries: LangMng.StrDictPublic for shared strings and StrDict,
	/// inherited from IPCUC, for this panel's own strings.
	/// </summary>
	public class UCQuery : IPCUC
	{
		private IContainer components;
		private ComboBoxEx cbTime;
		private ComboItem cbiTimeToday;
		private ComboItem cbiTime3Days;
		private ComboItem cbiTime7Days;
		private ComboItem cbiTime15Days;
		private ComboItem cbiTime1Month;
		private ComboItem cbiTimeCustom;
		private DataGridViewX dgvFiles;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputBegin;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputEnd;
		private CircularProgress circularProgress1;
		private ButtonX btnSearch;
		private DataGridViewTextBoxColumn colCreateTime;
		private DataGridViewTextBoxColumn colRecordType;
		private DataGridViewTextBoxColumn colFileSize;
		private DataGridViewButtonXColumn colDownload;
		private Label lblEndTime;
		private Label lblDevice;
		private Label lblSearchTime;
		private Label lblQueryResult;
		private Label lblBeginTime;
		private ComboTreeIPC comboTreeIPC;

		/// <summary>
		/// Set before the search request is sent, so it is already assigned by the time
		/// ShowRecordFile can accept results; the grid handlers rely on that, because rows exist
		/// only after ShowRecordFile.
		/// </summary>
		private IPC ipcCurSearch;


		/// <summary>
		/// Raised with the searched device and the row's IPCFile when a non-download cell is
		/// double-clicked.
		/// </summary>
		public event DVoidDoubleClickFileEventHandler OnDoubleClickRecordFile;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Designer layout; the Chinese texts are placeholders that Lang_Changing replaces. cbTime
		/// and lblSearchTime start hidden, so the Custom choice made in the constructor stays in
		/// effect unless something shows them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
			this.cbTime = new ComboBoxEx();
			this.cbiTimeToday = new ComboItem();
			this.cbiTime3Days = new ComboItem();
			this.cbiTime7Days = new ComboItem();
			this.cbiTime15Days = new ComboItem();
			this.cbiTime1Month = new ComboItem();
			this.cbiTimeCustom = new ComboItem();
			this.dgvFiles = new DataGridViewX();
			this.colCreateTime = new DataGridViewTextBoxColumn();
			this.colRecordType = new DataGridViewTextBoxColumn();
			this.colFileSize = new DataGridViewTextBoxColumn();
			this.colDownload = new DataGridViewButtonXColumn();
			this.dateTimeInputBegin = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.dateTimeInputEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.circularProgress1 = new CircularProgress();
			this.btnSearch = new ButtonX();
			this.lblEndTime = new Label();
			this.lblDevice = new Label();
			this.lblSearchTime = new Label();
			this.lblQueryResult = new Label();
			this.lblBeginTime = new Label();
			this.comboTreeIPC = new ComboTreeIPC(this.components);
			((ISupportInitialize) this.dgvFiles).BeginInit();
			((ISupportInitialize) this.dateTimeInputBegin).BeginInit();
			((ISupportInitialize) this.dateTimeInputEnd).BeginInit();
			base.SuspendLayout();
			this.cbTime.DisplayMember = "Text";
			this.cbTime.DrawMode = DrawMode.OwnerDrawFixed;
			this.cbTime.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbTime.ItemHeight = 17;
			this.cbTime.Items.AddRange(new object[] { this.cbiTimeToday, this.cbiTime3Days, this.cbiTime7Days, this.cbiTime15Days, this.cbiTime1Month, this.cbiTimeCustom });
			this.cbTime.Location = new Point(269, 138);
			this.cbTime.Name = "cbTime";
			this.cbTime.Size = new Size(147, 23);
			this.cbTime.Style = eDotNetBarStyle.StyleManagerControlled;
			this.cbTime.TabIndex = 19;
			this.cbTime.Visible = false;
			this.cbTime.SelectedIndexChanged += new EventHandler(this.cbTime_SelectedIndexChanged);
			this.cbiTimeToday.Text = "今天";
			this.cbiTime3Days.Text = "3天内";
			this.cbiTime7Days.Text = "7天内";
			this.cbiTime15Days.Text = "15天内";
			this.cbiTime1Month.Text = "30天内";
			this.cbiTimeCustom.Text = "自定义";
			this.dgvFiles.AllowUserToAddRows = false;
			this.dgvFiles.AllowUserToDeleteRows = false;
			this.dgvFiles.AllowUserToResizeRows = false;
			this.dgvFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dgvFiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFiles.Columns.AddRange(new DataGridViewColumn[] { this.colCreateTime, this.colRecordType, this.colFileSize, this.colDownload });
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = SystemColors.Window;
			defaultCellStyle.Font = new Font("Segoe UI", 9f);
			defaultCellStyle.ForeColor = SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
			defaultCellStyle.WrapMode = DataGridViewTriState.False;
			this.dgvFiles.DefaultCellStyle = defaultCellStyle;
			this.dgvFiles.GridColor = Color.FromArgb(208, 215, 229);
			this.dgvFiles.Location = new Point(3, 167);
			this.dgvFiles.Name = "dgvFiles";
			this.dgvFiles.ReadOnly = true;
			this.dgvFiles.RowHeadersVisible = false;
			rowsCellStyle.BackColor = Color.White;
			rowsCellStyle.ForeColor = Color.Black;
			rowsCellStyle.SelectionBackColor = Color.White;
			rowsCellStyle.SelectionForeColor = Color.Black;
			this.dgvFiles.RowsDefaultCellStyle = rowsCellStyle;
			this.dgvFiles.RowTemplate.Height = 23;
			this.dgvFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvFiles.Size = new Size(263, 317);
			this.dgvFiles.TabIndex = 20;
			this.dgvFiles.CellContentClick += new DataGridViewCellEventHandler(this.dgvFiles_CellContentClick);
			this.dgvFiles.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvFiles_CellDoubleClick);
			this.colCreateTime.HeaderText = "创建时间";
			this.colCreateTime.Name = "colCreateTime";
			this.colCreateTime.ReadOnly = true;
			this.colCreateTime.Width = 120;
			this.colRecordType.HeaderText = "类型";
			this.colRecordType.Name = "colRecordType";
			this.colRecordType.ReadOnly = true;
			this.colRecordType.Width = 60;
			this.colFileSize.HeaderText = "文件大小";
			this.colFileSize.Name = "colFileSize";
			this.colFileSize.ReadOnly = true;
			this.colFileSize.Width = 80;
			this.colDownload.HeaderText = "下载";
			this.colDownload.Name = "colDownload";
			this.colDownload.ReadOnly = true;
			this.colDownload.Resizable = DataGridViewTriState.True;
			this.colDownload.SortMode = DataGridViewColumnSortMode.Automatic;
			this.colDownload.Text = null;
			this.dateTimeInputBegin.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dateTimeInputBegin.BackgroundStyle.CornerType = eCornerType.Square;
			this.dateTimeInputBegin.ButtonDropDown.Shortcut = eShortcut.AltDown;
			this.dateTimeInputBegin.ButtonDropDown.Visible = true;
			this.dateTimeInputBegin.CustomFormat = "yyyy-MM-dd HH:mm";
			this.dateTimeInputBegin.Font = new Font("Segoe UI", 8.25f);
			this.dateTimeInputBegin.ForeColor = Color.Black;
			this.dateTimeInputBegin.Format = eDateTimePickerFormat.Custom;
			this.dateTimeInputBegin.IsPopupCalendarOpen = false;
			this.dateTimeInputBegin.Location = new Point(14, 71);
			this.dateTimeInputBegin.Margin = new Padding(3, 2, 3, 2);
			this.dateTimeInputBegin.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			this.dateTimeInputBegin.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
			this.dateTimeInputBegin.MonthCalendar.CalendarDimensions = new Size(1, 1);
			this.dateTimeInputBegin.MonthCalendar.ClearButtonVisible = true;
			this.dateTimeInputBegin.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			this.dateTimeInputBegin.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputBegin.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			this.dateTimeInputBegin.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.dateTimeInputBegin.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.ItemSeparator;
			this.dateTimeInputBegin.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dateTimeInputBegin.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
			this.dateTimeInputBegin.MonthCalendar.DisplayMonth = new DateTime(2012, 8, 1, 0, 0, 0, 0);
			this.dateTimeInputBegin.MonthCalendar.MarkedDates = new DateTime[0];
			this.dateTimeInputBegin.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			this.dateTimeInputBegin.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.dateTimeInputBegin.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputBegin.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.dateTimeInputBegin.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
			this.dateTimeInputBegin.MonthCalendar.TodayButtonVisible = true;
			this.dateTimeInputBegin.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			this.dateTimeInputBegin.Name = "dateTimeInputBegin";
			this.dateTimeInputBegin.Size = new Size(231, 22);
			this.dateTimeInputBegin.Style = eDotNetBarStyle.StyleManagerControlled;
			this.dateTimeInputBegin.TabIndex = 10;
			this.dateTimeInputBegin.Value = new DateTime(2012, 8, 3, 19, 37, 57, 0);
			this.dateTimeInputEnd.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dateTimeInputEnd.BackgroundStyle.CornerType = eCornerType.Square;
			this.dateTimeInputEnd.ButtonDropDown.Shortcut = eShortcut.AltDown;
			this.dateTimeInputEnd.ButtonDropDown.Visible = true;
			this.dateTimeInputEnd.CustomFormat = "yyyy-MM-dd HH:mm";
			this.dateTimeInputEnd.Font = new Font("Segoe UI", 8.25f);
			this.dateTimeInputEnd.ForeColor = Color.Black;
			this.dateTimeInputEnd.Format = eDateTimePickerFormat.Custom;
			this.dateTimeInputEnd.IsPopupCalendarOpen = false;
			this.dateTimeInputEnd.Location = new Point(14, 112);
			this.dateTimeInputEnd.Margin = new Padding(3, 2, 3, 2);
			this.dateTimeInputEnd.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			this.dateTimeInputEnd.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
			this.dateTimeInputEnd.MonthCalendar.CalendarDimensions = new Size(1, 1);
			this.dateTimeInputEnd.MonthCalendar.ClearButtonVisible = true;
			this.dateTimeInputEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			this.dateTimeInputEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			this.dateTimeInputEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.dateTimeInputEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.ItemSeparator;
			this.dateTimeInputEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dateTimeInputEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
			this.dateTimeInputEnd.MonthCalendar.DisplayMonth = new DateTime(2012, 8, 1, 0, 0, 0, 0);
			this.dateTimeInputEnd.MonthCalendar.MarkedDates = new DateTime[0];
			this.dateTimeInputEnd.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			this.dateTimeInputEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.dateTimeInputEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTimeInputEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.dateTimeInputEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
			this.dateTimeInputEnd.MonthCalendar.TodayButtonVisible = true;
			this.dateTimeInputEnd.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			this.dateTimeInputEnd.Name = "dateTimeInputEnd";
			this.dateTimeInputEnd.Size = new Size(231, 22);
			this.dateTimeInputEnd.Style = eDotNetBarStyle.StyleManagerControlled;
			this.dateTimeInputEnd.TabIndex = 11;
			this.dateTimeInputEnd.Value = new DateTime(2012, 8, 3, 19, 37, 57, 0);
			this.circularProgress1.BackgroundStyle.CornerType = eCornerType.Square;
			this.circularProgress1.FocusCuesEnabled = false;
			this.circularProgress1.Location = new Point(138, 138);
			this.circularProgress1.Name = "circularProgress1";
			this.circularProgress1.ProgressBarType = eCircularProgressType.Pie;
			this.circularProgress1.ProgressColor = Color.FromArgb(224, 224, 224);
			this.circularProgress1.Size = new Size(25, 23);
			this.circularProgress1.Style = eDotNetBarStyle.OfficeXP;
			this.circularProgress1.TabIndex = 18;
			this.btnSearch.AccessibleRole = AccessibleRole.PushButton;
			this.btnSearch.BackColor = Color.Black;
			this.btnSearch.ColorTable = eButtonColor.Flat;
			this.btnSearch.Font = new Font("Segoe UI", 9f);
			this.btnSearch.Location = new Point(169, 138);
			this.btnSearch.Margin = new Padding(3, 2, 3, 2);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(76, 23);
			this.btnSearch.Style = eDotNetBarStyle.StyleManagerControlled;
			this.btnSearch.TabIndex = 13;
			this.btnSearch.Text = "搜索";
			this.btnSearch.TextColor = Color.FromArgb(224, 224, 224);
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			this.lblEndTime.AutoSize = true;
			this.lblEndTime.Font = new Font("Segoe UI", 9f);
			this.lblEndTime.ForeColor = Color.White;
			this.lblEndTime.Location = new Point(11, 95);
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Size = new Size(55, 15);
			this.lblEndTime.TabIndex = 15;
			this.lblEndTime.Text = "结束时间";
			this.lblDevice.AutoSize = true;
			this.lblDevice.Font = new Font("Segoe UI", 9f);
			this.lblDevice.ForeColor = Color.White;
			this.lblDevice.Location = new Point(11, 9);
			this.lblDevice.Name = "lblDevice";
			this.lblDevice.Size = new Size(43, 15);
			this.lblDevice.TabIndex = 16;
			this.lblDevice.Text = "摄像机";
			this.lblSearchTime.AutoSize = true;
			this.lblSearchTime.Font = new Font("Segoe UI", 9f);
			this.lblSearchTime.ForeColor = Color.White;
			this.lblSearchTime.Location = new Point(266, 112);
			this.lblSearchTime.Name = "lblSearchTime";
			this.lblSearchTime.Size = new Size(55, 15);
			this.lblSearchTime.TabIndex = 14;
			this.lblSearchTime.Text = "搜索时间";
			this.lblSearchTime.Visible = false;
			this.lblQueryResult.AutoSize = true;
			this.lblQueryResult.Font = new Font("Segoe UI", 9f);
			this.lblQueryResult.ForeColor = Color.White;
			this.lblQueryResult.Location = new Point(11, 146);
			this.lblQueryResult.Name = "lblQueryResult";
			this.lblQueryResult.Size = new Size(97, 15);
			this.lblQueryResult.TabIndex = 17;
			this.lblQueryResult.Text = "搜索到0个文件。";
			this.lblBeginTime.AutoSize = true;
			this.lblBeginTime.Font = new Font("Segoe UI", 9f);
			this.lblBeginTime.ForeColor = Color.White;
			this.lblBeginTime.Location = new Point(11, 53);
			this.lblBeginTime.Name = "lblBeginTime";
			this.lblBeginTime.Size = new Size(55, 15);
			this.lblBeginTime.TabIndex = 17;
			this.lblBeginTime.Text = "开始时间";
			this.comboTreeIPC.BackColor = SystemColors.Window;
			this.comboTreeIPC.BackgroundStyle.Class = "TextBoxBorder";
			this.comboTreeIPC.BackgroundStyle.CornerType = eCornerType.Square;
			this.comboTreeIPC.ButtonDropDown.Visible = true;
			this.comboTreeIPC.Location = new Point(14, 27);
			this.comboTreeIPC.Name = "comboTreeIPC";
			this.comboTreeIPC.Size = new Size(231, 23);
			this.comboTreeIPC.Style = eDotNetBarStyle.StyleManagerControlled;
			this.comboTreeIPC.TabIndex = 21;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.BorderStyle = BorderStyle.FixedSingle;
			base.Controls.Add(this.comboTreeIPC);
			base.Controls.Add(this.cbTime);
			base.Controls.Add(this.dgvFiles);
			base.Controls.Add(this.dateTimeInputBegin);
			base.Controls.Add(this.dateTimeInputEnd);
			base.Controls.Add(this.circularProgress1);
			base.Controls.Add(this.btnSearch);
			base.Controls.Add(this.lblEndTime);
			base.Controls.Add(this.lblDevice);
			base.Controls.Add(this.lblSearchTime);
			base.Controls.Add(this.lblBeginTime);
			base.Controls.Add(this.lblQueryResult);
			base.Margin = new Padding(3, 5, 3, 5);
			base.Name = "UCQuery";
			base.Size = new Size(269, 487);
			this.Load += new EventHandler(this.UCQuery_Load);
			((ISupportInitialize) this.dgvFiles).EndInit();
			((ISupportInitialize) this.dateTimeInputBegin).EndInit();
			((ISupportInitialize) this.dateTimeInputEnd).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public UCQuery()
		{
			this.InitializeComponent();
			// Overrides the FixedSingle border set by the designer, so this line must come after
			// InitializeComponent.
			base.BorderStyle = BorderStyle.None;
			base.LangDictKey = "ResReplay";
			// Changing the selection from none to Custom raises SelectedIndexChanged, which
			// enables both date pickers.
			this.cbTime.SelectedItem = this.cbiTimeCustom;
			// Default custom range is from local midnight today to the moment the panel is
			// created.
			this.dateTimeInputBegin.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
			this.dateTimeInputEnd.Value = DateTime.Now;
			// Clears the design-time result text so the label is empty until the first search.
			this.lblQueryResult.Text = "";
		}

		/// <summary>
		/// Prepares the panel for reuse: a fresh camera tree, an enabled button, a stopped spinner
		/// and an empty grid.
		/// </summary>
		public void Init()
		{
			this.comboTreeIPC.BuildTree();
			// Reapplies a camera chosen through IPCSelected, since rebuilding the tree would
			// otherwise lose that selection.
			if (this._ipcSelected != null)
			{
				this.comboTreeIPC.IPCSelected = this._ipcSelected;
			}
			this.btnSearch.Enabled = true;
			this.circularProgress1.IsRunning = false;
			this.dgvFiles.Rows.Clear();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// The button doubles as Cancel while a search is pending, so its caption decides which
			// action runs; the caption is set from the same localized string in both places.
			if (this.btnSearch.Text == LangMng.StrDictPublic["strCancel"])
			{
				this.Cancel();
			}
			else
			{
				if (!this.ValidateData())
				{
					return;
				}
				lblQueryResult.Text = "";
				lblQueryResult.ForeColor = Color.White;
				// ValidateData has already required a Device node, and only device nodes carry an
				// IPC in their Tag.
				IPC selectedIPC = comboTreeIPC.SelectedNode.Tag as IPC;
				if (!selectedIPC.Connected)
				{
					if (MsgBox.YesNo(LangMng.StrDictPublic["msgAskConnectDevice"]) != DialogResult.Yes)
					{
						return;
					}
					else
					{
						// The call's outcome is judged by reading Connected again afterwards
						// rather than by a return value.
						IPCSDK.OpenDevice(selectedIPC);
						if (!selectedIPC.Connected)
						{
							MsgBox.Warning(LangMng.StrDictPublic["msgConnectFailed"]);
							return;
						}
					}
				}
				// The device is remembered for the rows built later, which use its GUID for local
				// file names and its status for downloads, even if the tree selection changes
				// meanwhile. It changes only with the grid, once the search goes ahead.
				ipcCurSearch = selectedIPC;
				this.dgvFiles.Rows.Clear();
				this.lblQueryResult.Text = "";
				this.circularProgress1.IsRunning = true;
				StaticRes.PrintMsg("replay", "开始搜索录像...", true);
				// Every branch below assigns begin, so this default value is never sent to the
				// device.
				DateTime begin = new DateTime();
				DateTime end = DateTime.Now;
				// Preset ranges end now; only "today" starts at midnight, the others count whole
				// 24-hour days back from the current time.
				if (this.cbTime.SelectedItem == cbiTimeToday)
				{
					begin = DateTime.Now.Date;
				}
				else if (this.cbTime.SelectedItem == cbiTime3Days)
				{
					begin = DateTime.Now.AddDays(-3);
				}
				else if (this.cbTime.SelectedItem == cbiTime7Days)
				{
					begin = DateTime.Now.AddDays(-7);
				}
				else if (this.cbTime.SelectedItem == cbiTime15Days)
				{
					begin = DateTime.Now.AddDays(-15);
				}
				else if (this.cbTime.SelectedItem == cbiTime1Month)
				{
					begin = DateTime.Now.AddDays(-30);
				}
				else
				{
					begin = this.dateTimeInputBegin.Value;
					end = this.dateTimeInputEnd.Value;
				}

				// The search only starts here; results arrive later through ShowRecordFile, so the
				// spinner keeps running and the button switches to Cancel only when the start
				// succeeded.
				ErrorCode code = IPCSDK.SearchRecordFile(selectedIPC, begin, end);
				if (code != ErrorCode.Ecode_Success)
				{
					// The error code is appended to the localized text so the user sees which
					// failure occurred.
					MsgBox.Warning(LangMng.StrDictPublic["msgSearchRecordFailed"] + code);
					StaticRes.PrintMsg(this, LangMng.StrDictPublic["msgSearchRecordFailed"] + code, true);
					return;
				}
				else
				{
					this.btnSearch.Text = LangMng.StrDictPublic["strCancel"];
					// This flag is set after the request is accepted, so a result arriving before
					// this line would be ignored by ShowRecordFile.
					this._querying = true;
				}
			}
		}

		/// <summary>
		/// Both checks always run, so a bad custom range and a missing camera can show a warning
		/// box and the red label together. Returns true only when both pass.
		/// </summary>
		private bool ValidateData()
		{
			bool valid = true;
			// The custom range needs begin strictly before end; an equal pair is rejected too.
			// Presets ignore the pickers.
			if (((this.cbTime.SelectedItem == this.cbiTimeCustom) && (this.dateTimeInputBegin.Value >= this.dateTimeInputEnd.Value)))
			{
				MsgBox.Warning(LangMng.StrDictPublic["msgTimeParamError"]);
				valid = false;
			}
			// Only device nodes carry an IPC in their Tag; group nodes would leave the cast in
			// btnSearch_Click with null.
			if ((this.comboTreeIPC.SelectedNode == null)
				|| (((MyNode)this.comboTreeIPC.SelectedNode).NodeType != NodeType.Device))
			{
				this.lblQueryResult.Text = LangMng.StrDictPublic["msgUnSelectIPC"];
				this.lblQueryResult.ForeColor = Color.Red;
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// With a null list the count label shows 0 and the grid stays empty, just as with an empty
		/// list.
		/// </summary>
		public void ShowRecordFile(List<RecordFile> result)
		{
			// ShowRecordFile only fills the grid while a search is pending; once Cancel has
			// cleared the flag, a late result is dropped rather than overwriting the grid.
			if (!_querying)
			{
				return;
			}

			this._querying = false;
			this.dgvFiles.Rows.Clear();
			this.btnSearch.Enabled = true;
			this.btnSearch.Text = LangMng.StrDictPublic["strSearch"];
			this.circularProgress1.IsRunning = false;
			// The format string receives one argument, the number of files, for example 12 for a
			// list of twelve.
			this.lblQueryResult.Text = string.Format(LangMng.StrDictPublic["msgSearchResultCount"], result == null ? 0 : result.Count);
			if ((result == null) || (result.Count < 1))
			{
				return;
			}
			// All rows are added at once, so row i lines up with result[i] and its Tag holds the
			// matching IPCFile.
			this.dgvFiles.Rows.Add(result.Count);
			for (int i = 0; i < result.Count; i++)
			{
				// The start time is stored as given by the device, without reformatting.
				this.dgvFiles[this.colCreateTime.Index, i].Value = result[i].starttime;
				// A record type without a dictionary entry leaves the cell empty instead of
				// aborting the whole list.
				try
				{
					this.dgvFiles[this.colRecordType.Index, i].Value = LangMng.StrDictPublic[((RecordFileType)result[i].type).ToString()];
				}
				catch
				{
				}
				// Size is shown in mebibytes with two decimals, e.g. 5,242,880 bytes gives
				// "5.00MB".
				this.dgvFiles[this.colFileSize.Index, i].Value = (result[i].size / 1024.0 / 1024.0).ToString("0.00") + "MB";

				IPCFile ipcFile = new IPCFile();
				ipcFile.DeviceID = ipcCurSearch.GUID;
				ipcFile.RemoteInfo = result[i];

				// A local copy counts as finished only when its length equals the remote size
				// exactly; a partial or different-size file is offered for download again.
				if (File.Exists(ipcFile.LocFileName))
				{
					FileInfo fi = new FileInfo(ipcFile.LocFileName);
					// For example, a local file of 1,048,576 bytes against a remote size of
					// 5,242,880 is treated as unfinished and shows the download text.
					if (fi.Length == ipcFile.RemoteInfo.size)
					{
						ipcFile.Status = RecordFileStatus.DownloadFinished;
						dgvFiles[colDownload.Index, i].Value = StrDict["strFinished"];
					}
					else
					{
						ipcFile.Status = RecordFileStatus.None;
						dgvFiles[colDownload.Index, i].Value = StrDict["strDownload"];
					}
				}
				else
				{
					ipcFile.Status = RecordFileStatus.None;
					dgvFiles[colDownload.Index, i].Value = StrDict["strDownload"];
				}

				// The Tag is what the click handlers read, so every row must get one.
				this.dgvFiles.Rows[i].Tag = ipcFile;
			}
		}

		private void cbTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The pickers are editable only for Custom; the presets compute their own range in
			// btnSearch_Click.
			this.dateTimeInputBegin.Enabled = this.dateTimeInputEnd.Enabled = this.cbTime.SelectedItem == this.cbiTimeCustom;
		}

		private void dgvFiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks give negative indexes, and the download column is excluded so that
			// clicking its button does not also open the file.
			if (((e.RowIndex < 0) || (e.ColumnIndex < 0)) || (e.ColumnIndex == this.colDownload.Index))
			{
				return;
			}
			// Every row receives its Tag in ShowRecordFile, so this is the IPCFile built for this
			// row.
			IPCFile file = this.dgvFiles.Rows[e.RowIndex].Tag as IPCFile;

			if (OnDoubleClickRecordFile != null)
			{
				// Passes the device of the search that filled the grid, not the current tree
				// selection, which may have changed since.
				OnDoubleClickRecordFile(ipcCurSearch, file);
			}
		}

		private void dgvFiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only clicks on the download button of a real row go on; other columns and the header
			// row are ignored.
			if (e.ColumnIndex != this.colDownload.Index || e.RowIndex < 0)
			{
				return;
			}
			if (e.ColumnIndex == this.colDownload.Index)
			{

				// The device's status is read at click time; an offline device is reported through
				// the message log, not a dialog.
				if (ipcCurSearch.Status == IPCStatus.Offline)
				{
					StaticRes.PrintMsg("", "文件下载失败：设备不在线。", true);
					return;
				}
				IPCFile file = this.dgvFiles.Rows[e.RowIndex].Tag as IPCFile;
				// Only files not yet queued or finished are queued, so repeated clicks never add
				// the same file twice.
				if (file.Status == RecordFileStatus.None)
				{
					file.Status = RecordFileStatus.DownloadWaiting;
					DownloadTaskMng.AddTask(file);
					// The row now shows the added text, and because the status is no longer None,
					// later clicks on it do nothing.
					dgvFiles[colDownload.Index, e.RowIndex].Value = StrDict["strAdded"];
				}
			}
		}

		/// <summary>
		/// The base handler runs first, then the designer's placeholder texts are replaced;
		/// download and file-type headers come from the panel's own dictionary, the rest from the
		/// shared one.
		/// </summary>
		protected override void Lang_Changing(object sender, EventArgs arg)
		{
			base.Lang_Changing(sender, arg);
			this.colFileSize.HeaderText = LangMng.StrDictPublic["strFileSize"];
			this.btnSearch.Text = LangMng.StrDictPublic["strSearch"];
			this.colCreateTime.HeaderText = LangMng.StrDictPublic["strCreateTime"];
			this.colDownload.HeaderText = base.StrDict["strDownload"];
			this.colRecordType.HeaderText = base.StrDict["strFileType"];
			this.cbiTime15Days.Text = LangMng.StrDictPublic["strTimeItem15Days"];
			this.cbiTime1Month.Text = LangMng.StrDictPublic["strTimeItem30Days"];
			this.cbiTime3Days.Text = LangMng.StrDictPublic["strTimeItem3Days"];
			this.cbiTime7Days.Text = LangMng.StrDictPublic["strTimeItem7Days"];
			this.cbiTimeCustom.Text = LangMng.StrDictPublic["strTimeItemCustom"];
			this.cbiTimeToday.Text = LangMng.StrDictPublic["strTimeItemToday"];
			this.lblDevice.Text = LangMng.StrDictPublic["strDevice"];
			this.lblBeginTime.Text = LangMng.StrDictPublic["strBeginTime"];
			this.lblEndTime.Text = LangMng.StrDictPublic["strEndTime"];
		}

		private void UCQuery_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The getter reads the tree's current selection, while the setter also keeps the value in
		/// _ipcSelected for Init.
		/// </summary>
		public IPC IPCSelected
		{
			get
			{
				return this.comboTreeIPC.IPCSelected;
			}
			set
			{
				// Kept here so Init can restore it after the tree is rebuilt.
				this._ipcSelected = value;
				this.comboTreeIPC.IPCSelected = value;
			}
		}

		private IPC _ipcSelected = null;
		/// <summary>
		/// True from the moment a search request is accepted until ShowRecordFile receives the
		/// results or Cancel runs.
		/// </summary>
		bool _querying = false;
		/// <summary>
		/// Signature of OnDoubleClickRecordFile: the device searched and the file of the clicked
		/// row.
		/// </summary>
		public delegate void DVoidDoubleClickFileEventHandler(IPC ipc, IPCFile file);


		/// <summary>
		/// Lets callers check whether results are still expected before they deliver them or
		/// cancel.
		/// </summary>
		public bool Querying
		{
			get
			{
				return _querying;
			}
		}

		/// <summary>
		/// Only resets this panel's state; a result that still arrives afterwards is discarded
		/// because the flag is cleared.
		/// </summary>
		public void Cancel()
		{
			// When no search is pending, Cancel leaves the button, spinner and caption as they
			// are.
			if (_querying)
			{
				_querying = false;
				btnSearch.Enabled = true;
				circularProgress1.IsRunning = false;
				btnSearch.Text = LangMng.StrDictPublic["strSearch"];
			}
		}
	}
}
