/*
 * Shows and edits a weekly recording schedule as a 7×24 grid: rows are days, columns are hours,
 * and a green cell means recording during that hour. The schedule lives only in the cells'
 * background colours. UpdateConfig paints the grid from an XmlRecord's per-day hour masks, clicks
 * toggle single cells, and GetConfig reads the colours back into masks. The Get and Set buttons
 * only raise RequestConfig and SetConfig, leaving the device exchange to subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using IPCCommon;
using IPCDriver.XmlDevCfg;

namespace IPCConfig.Device
{
    /// <summary>
    /// 录像计划界面：启用开关与按周、按小时的录像计划（第 i 列为第 i 小时，对应 value4 的第 i 位）
    /// </summary>
    public class UCRecord : IPCUC
    {
        /// <summary>
        /// 关联“获取”配置按钮
        /// </summary>
        public event MethodInvoker RequestConfig;

        /// <summary>
        /// 关联“设置”配置按钮
        /// </summary>
        public event MethodInvoker SetConfig;

        /// <summary>
        /// Holds the configuration last shown. GetConfig overwrites its fields and returns this
        /// same object, so a cfg passed to UpdateConfig is later changed in place.
        /// </summary>
        private XmlRecord _cfg = new XmlRecord(); //录像配置
        private ButtonX btnGet = new ButtonX { Name = "btnGet", Text = "获取", Location = new Point(15, 15), Size = new Size(75, 23) };
        private ButtonX btnSet = new ButtonX { Name = "btnSet", Text = "设置", Location = new Point(96, 15), Size = new Size(75, 23) };
        private CheckBoxX chkbEnable = new CheckBoxX { Name = "chkbEnable", Text = "启用录像计划", Location = new Point(15, 50), AutoSize = true };
        private DataGridViewX dgvRecordPlan = new DataGridViewX
        {
            Name = "dgvRecordPlan", Location = new Point(15, 80), Size = new Size(760, 200), ReadOnly = true,
            AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, AllowUserToResizeColumns = false,
            RowHeadersWidth = 70, BackgroundColor = Color.White
        };

        /// <summary>
        /// 录像计划界面
        /// </summary>
        public UCRecord()
        {
            for (int i = 0; i < 24; i++)
            {
                dgvRecordPlan.Columns.Add("col" + i, i.ToString());
                dgvRecordPlan.Columns[i].Width = 28;
                dgvRecordPlan.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Seven rows, one per day; row i pairs with schedulelist[i].
            dgvRecordPlan.Rows.Add(7);
            btnGet.Click += (s, e) => { if (RequestConfig != null) RequestConfig(); };
            btnSet.Click += (s, e) => { if (SetConfig != null) SetConfig(); };
            // 单击一格切换该小时是否录像（绿色为录像）
            dgvRecordPlan.CellMouseDown += (s, e) =>
            {
                // Negative indices come from header clicks, which are ignored.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    DataGridViewCellStyle style = dgvRecordPlan[e.ColumnIndex, e.RowIndex].Style;
                    // Any colour other than green turns green, so a cell flips between white and
                    // green.
                    style.BackColor = style.BackColor == Color.Green ? Color.White : Color.Green;
                }
            };
            // 不显示选中色，以免遮住格子的颜色
            dgvRecordPlan.SelectionChanged += (s, e) => dgvRecordPlan.ClearSelection();
            Controls.AddRange(new Control[] { btnGet, btnSet, chkbEnable, dgvRecordPlan });
        }

        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);
            // 第 0 行为星期日（strZ7），第 1 至 6 行为星期一至星期六
            for (int i = 0; i < 7; i++)
            {
                string text;
                // Row 0 takes strZ7 and rows 1 to 6 take strZ1 to strZ6; a missing key leaves that
                // row header blank.
                dgvRecordPlan.Rows[i].HeaderCell.Value = StrDict.TryGetValue("strZ" + (i == 0 ? 7 : i), out text) ? text : "";
            }
        }

        /// <summary>
        /// 显示录像配置：第 n 项画第 n 行
        /// </summary>
        internal void UpdateConfig(XmlRecord cfg)
        {
            // A null cfg is logged and leaves both the grid and _cfg unchanged.
            if (cfg == null) { StaticRes.PrintMsg("", "显示录像参数失败--xml加载失败", true); return; }
            _cfg = cfg;
            chkbEnable.Checked = cfg.enable == 1;
            for (int row = 0; row < 7; row++)
            {
                // Days missing from a short list show all white, and entries past the seventh are
                // not shown. Example: value4 = 6 (binary 110) colours hours 1 and 2 green.
                int value4 = row < cfg.schedulelist.Count ? cfg.schedulelist[row].value4 : 0;
                for (int i = 0; i < 24; i++)
                {
                    dgvRecordPlan[i, row].Style.BackColor = (value4 & (1 << i)) == 0 ? Color.White : Color.Green;
                }
            }
            dgvRecordPlan.Invalidate();
        }

        /// <summary>
        /// 由界面取得录像配置：绿色格为录像
        /// </summary>
        public XmlRecord GetConfig()
        {
            // Only enable and schedulelist are rewritten; any other state of _cfg is kept.
            _cfg.enable = chkbEnable.Checked ? 1 : 0;
            // The list is rebuilt from the grid with exactly seven entries, so entries past seven
            // and mask bits above 23 are dropped.
            _cfg.schedulelist.Clear();
            for (int row = 0; row < 7; row++)
            {
                RecordSchedule schedule = new RecordSchedule();
                for (int i = 0; i < 24; i++)
                {
                    // Example: green cells in columns 0 and 8 give 1 + 256 = 257.
                    schedule.value4 |= dgvRecordPlan[i, row].Style.BackColor == Color.Green ? 1 << i : 0;
                }
                _cfg.schedulelist.Add(schedule);
            }
            return _cfg;
        }
    }
}
