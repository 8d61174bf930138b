/*
 * A user control that shows and edits PTZ settings. UpdateConfig copies an XmlPTZ into the
 * checkboxes and number inputs, and GetConfig builds an XmlPTZ back from them. The Get and Set
 * buttons do no device work themselves: they only raise RequestConfig and SetConfig, so the host
 * must subscribe and then call UpdateConfig or GetConfig. The preset checkbox is inverted against
 * the stored enable flag.
 */
using System;
using System.Windows.Forms;
using System.IO;

using IPCCommon;
using IPCCommon.LocalConfig;
using IPCDriver.XmlDevCfg;


namespace IPCConfig.Device
{
    public partial class UCPTZCfg : IPCUC
    {
        //constructor
        public UCPTZCfg()
        {
            InitializeComponent();

        }

        protected override void Lang_Changing(Object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);
        }

        /// <summary>
        ///     由获取事件委托附加的处理函数
        /// </summary>
        public event MethodInvoker RequestConfig = null;

        /// <summary>
        ///     由设置事件委托附加的处理函数
        /// </summary>
        public event MethodInvoker SetConfig = null;

        /// <summary>
        ///     更新配置
        /// </summary>
        /// <param name="ptz"></param>
        internal void UpdateConfig(XmlPTZ ptz)
        {
            // If any nested part of ptz is null or a value is rejected, the assignments already
            // made stay and the remaining controls keep their old values.
            try
            {
                // Any nonzero led counts as on, but GetConfig writes back only 1 or 0.
                this.chkbLED.Checked = ptz.led != 0;
                this.chkbCenter.Checked = ptz.start.center == 1;
                // The checkbox means "disabled", so it is checked when enable is 0.
                this.chkbPresetDisable.Checked = ptz.start.preset.enable == 0;
                this.integerInputPresetValue.Value = ptz.start.preset.Value;
                this.integerInputAutoTimes.Value = ptz.start.patrol;
                this.integerInputManualSpeed.Value = ptz.speed.manual;
                this.integerInputAutoSpeedDown.Value = ptz.speed.cruise.down;
                this.integerInputAutoSpeedLeft.Value = ptz.speed.cruise.left;
                this.integerInputAutoSpeedRight.Value = ptz.speed.cruise.right;
                this.integerInputSpeedUp.Value = ptz.speed.cruise.up;
            }
            catch (Exception e)
            {
                // The error is reported and logged, not rethrown, so the caller cannot tell that
                // the update stopped partway.
                StaticRes.PrintMsg("updatePTZConfig", e.Message, true);
                LogHelper.Error(e);
            }
        }

        /// <summary>
        ///     获取配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGet_Click(object sender, EventArgs e)
        {
            // With no subscriber, clicking the button does nothing.
            if (this.RequestConfig != null)
            {
                this.RequestConfig();
            }
        }

        /// <summary>
        ///     设置配置处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSet_Click(object sender, EventArgs e)
        {
            if (this.SetConfig != null)
            {
                this.SetConfig();
            }
        }

        /// <summary>
        /// 将界面上的内容构造为XmlPTZ并返回
        /// </summary>
        /// <returns></returns>
        public XmlPTZ GetConfig()
        {
            XmlPTZ xmlPTZ = new XmlPTZ();
            // When the default PTZ file is enabled and exists, it becomes the starting object, so
            // any fields the form does not set keep the file's values; otherwise a fresh XmlPTZ is
            // used.
            if (LocalConfig.Config.IPCConfigDefaultFiles.PTZ.Enable)
            {
                string ptzPath = StaticRes.AppPath + LocalConfig.Config.IPCConfigDefaultFiles.PTZ.Value;
                if (File.Exists(ptzPath))
                {
                    xmlPTZ = StaticRes.Deserialize<XmlPTZ>(ptzPath);
                }
            }

            xmlPTZ.led = this.chkbLED.Checked ? 1 : 0;
            xmlPTZ.speed.manual = this.integerInputManualSpeed.Value;

            xmlPTZ.speed.cruise.up = this.integerInputSpeedUp.Value;
            xmlPTZ.speed.cruise.down = this.integerInputAutoSpeedDown.Value;
            xmlPTZ.speed.cruise.left = this.integerInputAutoSpeedLeft.Value;
            xmlPTZ.speed.cruise.right = this.integerInputAutoSpeedRight.Value;
            xmlPTZ.start.center = this.chkbCenter.Checked ? 1 : 0;
            xmlPTZ.start.patrol = this.integerInputAutoTimes.Value;

            // Inverted back from the checkbox: checked gives enable 0, unchecked gives 1.
            xmlPTZ.start.preset.enable = this.chkbPresetDisable.Checked ? 0 : 1;
            xmlPTZ.start.preset.Value = this.integerInputPresetValue.Value;

            return xmlPTZ;
        }

        private void chkbPresetDisable_CheckedChanged(object sender, EventArgs e)
        {
            // The preset number can only be edited while presets are not disabled.
            this.integerInputPresetValue.Enabled = !this.chkbPresetDisable.Checked;
        }


    }
}
