/*
 * Links an alarm configuration object (XmlAlarm) to the controls of this panel. UpdateConfig
 * copies a loaded configuration onto the check boxes, switches, number inputs and a 7-row by
 * 24-column plan grid, and GetConfig reads them back into the same object. In the grid, green
 * means the hour is armed and white means it is not, and column j stands for bit j of a row's
 * value4. The Get and Set buttons only raise the RequestConfig and SetConfig events. Mouse
 * handlers let the user paint hours, and the select-all box paints or clears the whole grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using IPCDriver.XmlDevCfg;
using IPCCommon;
using IPCCommon.LocalConfig;
namespace IPCConfig.Device
{
    /// <summary>
    /// 报警配置界面：
    /// 包括移动侦测，报警联动及布防计划
    /// </summary>
    public partial class UCAlarmCfg : IPCUC
    {
        #region 事件
        /// <summary>
        /// 关联“获取”配置按钮，实例化
        /// </summary>
        public event MethodInvoker RequestConfig;

        /// <summary>
        /// 关联“设置”配置按钮，实例化
        /// </summary>
        public event MethodInvoker SetConfig;
        #endregion




        /// <summary>
        /// Shared by UpdateConfig and GetConfig. GetConfig writes the control values into this
        /// instance and returns the same reference, not a copy.
        /// </summary>
        private XmlAlarm _cfg = new XmlAlarm(); //报警配置 
        /// <summary>
        /// 报警配置界面：包括移动侦测，报警联动及布防计划
        /// </summary>
        public UCAlarmCfg()
        {
            // Resets the three number inputs to 0 after the designer setup, so the panel starts
            // with defined values before any configuration is loaded.
            InitializeComponent();
            integerInputUploadPictureNum.Value = 0;
            integerInputMotionSensitivity.Value = 0;
            integerInputAlarmPreset.Value = 0;



        }
        /// <summary>
        /// in visual studio lag changed connect this function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            // Called first so that StrDict holds the new language before the texts below are read
            // from it.
            base.Lang_Changing(sender, arg);

            #region 切换语言开关文本
            switchButtonAlarmOutputLevel.OnText = base.StrDict["strHigh"];
            switchButtonAlarmOutputLevel.OffText = base.StrDict["strLow"];
            switchButtonAlarmTriggerLevel.OnText = base.StrDict["strHigh"];
            switchButtonAlarmTriggerLevel.OffText = base.StrDict["strLow"];

            #endregion
            #region 切换语言布防计划列头

            // The rows are added once; later RowsAdded sets the day headers again in the new
            // language, and the cell colours (the plan) are kept.
            for (int i = 0; i < 7; i++)
            {
                if (dgvRecordPlan.Rows.Count < 7)
                    //加入空白行
                    dgvRecordPlan.Rows.Add();
                else
                    dgvRecordPlan_RowsAdded(dgvRecordPlan, new DataGridViewRowsAddedEventArgs(i, 1));
            } 
            #endregion
        }
        /// <summary>
        /// init alarmconfig
        /// </summary>
        /// <param name="cfg"></param>
        internal void UpdateConfig(XmlAlarm cfg)
        {//设置界面反显

            // On a null configuration nothing on the panel changes, and _cfg keeps its previous
            // value.
            if (cfg == null) { StaticRes.PrintMsg("", "显示报警参数失败--xml加载失败", true); return; }

            try
            {
                #region reflesh view
                // Keeps the loaded object, so fields that have no control on this panel keep their
                // values when GetConfig later writes the panel's values back into it.
                _cfg = cfg;
                // Device flags are integers, and only 1 counts as on. Any other value, such as 2,
                // shows as unchecked.
                chkbMotionEnable.Checked = cfg.motion.arm == 1;
                integerInputMotionSensitivity.Value = cfg.motion.sensitivity;
                switchButtonAlarmOutputLevel.Value = (cfg.link.output == 1);
                chkbIOEnable.Checked = cfg.input.arm == 1;
                switchButtonAlarmTriggerLevel.Value = (cfg.input.level == 1);
                integerInputAlarmPreset.Value = cfg.link.preset;
                chkbAlarmLinkEnable.Checked = cfg.link.enable == 1;
                chkbLocalRecord.Checked = cfg.link.record == 1;
                chkbMail.Checked = cfg.link.mail == 1;
                chkbCapture.Checked = cfg.link.capture == 1;
                integerInputUploadPictureNum.Value = cfg.link.upload;
                chkbPlaySound.Checked = cfg.link.sound == 1;
                chkbPlanEnable.Checked = cfg.schedulelist.enable == 1;
                #endregion
                //初始化布防计划显示
                int schedulelistindex = 0;
                // zero and one are gathered over all schedules together. They record whether any
                // unarmed hour and any armed hour was seen in the whole plan.
                bool zero = false;
                bool one = false;
                int value = 0;


                // Each schedule paints the next grid row in list order. A list longer than the
                // grid's row count indexes past the last row, which throws and ends in the catch
                // below with the remaining rows unpainted.
                foreach (AlarmSchedule schedule in cfg.schedulelist.schedulelist)
                {
                    for (int i = 0; i < 24; i++)
                    {
                        // Tests bit i alone. For example, value4 = 5 (binary 101) keeps hours 0
                        // and 2 and makes every other hour 0.
                        value = schedule.value4 & (int)Math.Pow(2, i);

                        // The plan lives only in these cell colours. GetConfig turns green back
                        // into bits, so the two colours must stay exactly Green and White.
                        dgvRecordPlan[i, schedulelistindex].Style.BackColor = value == 0 ? Color.White : Color.Green;//画图上色

                        if (value == 0)
                        {
                            zero = true;

                        }
                        else
                        {
                            one = true;
                        }
                    }
                    schedulelistindex++;
                }
                dgvRecordPlan.Invalidate();
                // The select-all box follows the plan. If every hour is armed it is checked, if
                // none are (or the schedule list is empty) it is unchecked, and if the hours are
                // mixed it is three-state, shown as indeterminate.
                if (!zero && one)
                {
                    // Setting Checked raises chkbSelectAll_CheckedChanged, which repaints every
                    // cell green. This matches the plan that was just drawn.
                    chkbSelectAll.Checked = true;
                }
                else if (!one)
                {
                    chkbSelectAll.Checked = false;
                }
                else
                {
                    // In the indeterminate state, chkbSelectAll_CheckedChanged changes no cells,
                    // so a mixed plan is left as drawn.
                    chkbSelectAll.ThreeState = true;
                    chkbSelectAll.CheckState = CheckState.Indeterminate;
                }
            }
            catch (Exception ex)
            {
                StaticRes.PrintMsg("update alarmConfig", ex.Message, true);
                LogHelper.Error(ex);
            }

        }

        //Get
        private void btnGet_Click(object sender, EventArgs e)
        {
            // With no subscriber, the click does nothing.
            if (this.RequestConfig != null)
            {
                RequestConfig();
            }
        }

        //Set
        private void btnSet_Click(object sender, EventArgs e)
        {
            if (SetConfig != null)
            {
                SetConfig();
            }
        }

        #region 修改IPCAlarm.xml部分
        /// <summary>
        /// 获取配置更新界面帮定修改后的值，
        /// 注意new UCAlarmCfg()构造函数里初始化值
        /// </summary>
        /// <returns>返回XmlAlarm对象</returns>

        public XmlAlarm GetConfig()
        {
            // When the local default alarm file is enabled and present, its contents replace _cfg.
            // Fields without a control then come from that file instead of the last UpdateConfig.
            if (LocalConfig.Config.IPCConfigDefaultFiles.Alarm.Enable)
            {
                string path = StaticRes.AppPath + LocalConfig.Config.IPCConfigDefaultFiles.Alarm.Value;
                if (File.Exists(path))
                {
                    _cfg = StaticRes.Deserialize<XmlAlarm>(path);
                }
            }
            // Each control overwrites its field, turning true into 1 and false into 0. This is the
            // reverse of the mapping in UpdateConfig.
            _cfg.input.arm = chkbIOEnable.Checked ? 1 : 0;
            _cfg.input.level = switchButtonAlarmTriggerLevel.Value ? 1 : 0;

            _cfg.link.output = switchButtonAlarmOutputLevel.Value ? 1 : 0;
            _cfg.link.enable = chkbAlarmLinkEnable.Checked ? 1 : 0;
            _cfg.link.preset = integerInputAlarmPreset.Value;

            _cfg.motion.arm = chkbMotionEnable.Checked ? 1 : 0;
            _cfg.motion.sensitivity = integerInputMotionSensitivity.Value;

            _cfg.link.capture = chkbCapture.Checked ? 1 : 0;
            _cfg.link.mail = chkbMail.Checked ? 1 : 0;
            _cfg.link.record = chkbLocalRecord.Checked ? 1 : 0;

            _cfg.link.upload = integerInputUploadPictureNum.Value;
            _cfg.link.sound = chkbPlaySound.Checked ? 1 : 0;

            _cfg.schedulelist.enable = chkbPlanEnable.Checked ? 1 : 0;

            // The schedule list is rebuilt from the grid, with one entry per row. Any entries from
            // the file or from the device that were not shown are dropped.
            _cfg.schedulelist.schedulelist.Clear();

            for (int i = 0; i < dgvRecordPlan.Rows.Count; i++)
            {
                int value = 0;
                for (int j = 0; j < dgvRecordPlan.Columns.Count; j++)
                {
                    // Sums 2^j over the green cells. For example, green cells in columns 0 and 3
                    // give 1 + 8 = 9. A cell that was never painted has an empty BackColor and
                    // adds 0.
                    value = value + (dgvRecordPlan[j, i].Style.BackColor == Color.Green ? (int)Math.Pow(2, j) : 0);
                }
                AlarmSchedule alarmSchedule = new AlarmSchedule();
                alarmSchedule.value4 = value;
                _cfg.schedulelist.schedulelist.Add(alarmSchedule);
            }
    
            // The caller gets the control's own _cfg instance.
            return _cfg;
        }
        #endregion

        #region 布防计划部分

        private void dgvRecordPlan_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            
            // Row 0 takes strZ7, and rows 1 to 6 take strZ1 to strZ6 in order. Rows from index 7
            // up get no header. Lang_Changing also calls this handler directly to refresh the
            // headers in a new language.
            if (e.RowIndex == 0)
            {
                dgvRecordPlan.Rows[e.RowIndex].HeaderCell.Value = base.StrDict["strZ7"];
            }
            else if (e.RowIndex == 1)
            {
                dgvRecordPlan.Rows[e.RowIndex].HeaderCell.Value = base.StrDict["strZ1"];
            }
            else if (e.RowIndex == 2)
            {
                dgvRecordPlan.Rows[e.RowIndex].HeaderCell.Value = base.StrDict["strZ2"];
            }
            else if (e.RowIndex == 3)
            {
                dgvRecordPlan.Rows[e.RowIndex].HeaderCell.Value = base.StrDict["strZ3"];
            }
            else if (e.RowIndex == 4)
            {
                dgvRecordPlan.Rows[e.RowIndex].HeaderCell.Value = base.StrDict["strZ4"];
            }
            else if (e.RowIndex == 5)
            {
                dgvRecordPlan.Rows[e.RowIndex].HeaderCell.Value = base.StrDict["strZ5"];
            }
            else if (e.RowIndex == 6)
            {
                dgvRecordPlan.Rows[e.RowIndex].HeaderCell.Value = base.StrDict["strZ6"];
            }
        }

        private void dgvRecordPlan_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void Clear()
        {
            for (int i = 0; i < dgvRecordPlan.Rows.Count; i++)
            {
                for (int j = 0; j < dgvRecordPlan.Columns.Count; j++)
                {
                    dgvRecordPlan[j, i].Style.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// 布防计划全选/全清逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkbSelectAll_CheckedChanged(object sender, EventArgs e)
        {

            // Checked paints every cell green and Unchecked paints every cell white. The
            // indeterminate state set by UpdateConfig falls through both branches and leaves the
            // cells as they are.
            if (chkbSelectAll.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < dgvRecordPlan.Rows.Count; i++)
                {
                    for (int j = 0; j < dgvRecordPlan.Columns.Count; j++)
                    {
                        dgvRecordPlan[j, i].Style.BackColor = Color.Green;
                    }
                }
            }
            else if (chkbSelectAll.CheckState == CheckState.Unchecked)
            {
                for (int i = 0; i < dgvRecordPlan.Rows.Count; i++)
                {
                    for (int j = 0; j < dgvRecordPlan.Columns.Count; j++)
                    {
                        dgvRecordPlan[j, i].Style.BackColor = Color.White;
                    }
                }
            }
        }

        private void dgvRecordPlan_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            // Drops each selection as soon as it happens, so the grid only ever shows the plan
            // colours and never the selection highlight.
            if (e.StateChanged == DataGridViewElementStates.Selected)
            {
                e.Cell.Selected = false;
            }
        }

        private void dgvRecordPlan_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Reading the Control.MouseButtons property instead of event data lets a drag with the
            // left button toggle each cell the pointer enters. Going back over a cell toggles it
            // again. Negative indices are header cells and are skipped.
            if ((MouseButtons == MouseButtons.Left) && (e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                dgvRecordPlan[e.ColumnIndex, e.RowIndex].Style.BackColor = (dgvRecordPlan[e.ColumnIndex, e.RowIndex].Style.BackColor.IsEmpty || dgvRecordPlan[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.White) ? Color.Green : Color.White;
            }
        }

        private void dgvRecordPlan_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((MouseButtons == MouseButtons.Left) && (e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                // Toggles the pressed cell. An empty colour counts as white, so a cell that was
                // never painted turns green on its first press.
                dgvRecordPlan[e.ColumnIndex, e.RowIndex].Style.BackColor = (dgvRecordPlan[e.ColumnIndex, e.RowIndex].Style.BackColor.IsEmpty || dgvRecordPlan[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.White) ? Color.Green : Color.White;
            }
        } 
        #endregion
    }
}
