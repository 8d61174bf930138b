/*
 * A user control that displays one device's status fields: the get button raises RequestConfig so
 * the host can fetch the status, and the host pushes results back through UpdateUI or ShowIPCName,
 * which fill the text boxes and compute SD card usage. A language change refreshes the SD status
 * caption from the shared string dictionary. The constructor clears placeholder texts outside
 * design mode.
 */
using System;
using System.Windows.Forms;

using IPCCommon;
using IPCDriver;
using XmlDevCfg = IPCDriver.XmlDevCfg;

namespace IPCConfig.Device
{
    /// <summary>
    /// 状态信息
    /// </summary>
    public partial class UCStatusInfo : IPCUC
    {
        #region variables

        /// <summary>
        /// 请求获取
        /// </summary>
        public event MethodInvoker RequestConfig;

        #region translation dictionary

        #endregion

        #endregion

        #region construction

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCStatusInfo()
        {
            InitializeComponent();

            // The designer leaves the bar at 50, so it is reset here to show an empty bar even in
            // the designer.
            progressBarSDCardStore.Value = 0;
            progressBarSDCardStore.Text = "";
            LangDictKey = "ResDeviceConfig";

            // Texts are cleared only at run time, so the designer still shows its sample values.
            if (System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime)
            {
                txbAlarmStatus.Text = "";
                txbAppVer.Text = "";
                txbDDNS.Text = "";
                txbID.Text = "";
                txbMac.Text = "";
                txbOEMID.Text = "";
                lblSDCardStatusV.Text = "";
                txbSysVer.Text = "";
                txbUPNP.Text = "";
                txbWifiMac.Text = "";

                progressBarSDCardStore.Value = 0;
            }
        }
        #endregion

        #region public interfaces

        #endregion

        #region internal interfaces

        #endregion

        #region private process

        #region Load

        #endregion

        #region Events

        /// <summary>
        /// 处理语言改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);

            // The SD status caption is looked up with the title label's name as its key, not with
            // its own name.
            lblSDCardStatus.Text = StrDict[lblSDCardStatusT.Name];
        }

        #region 请求获取按钮

        /// <summary>
        /// 请求获取配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGet_Click(object sender, EventArgs e)
        {
            // With no subscriber, clicking does nothing.
            if (this.RequestConfig != null)
                this.RequestConfig();
        }

        #endregion

        #endregion

        #endregion

        #region internal update UI

        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="status"></param>
        internal void UpdateUI(XmlDevCfg.XmlDeviceStatus status)
        {
            txbAlarmStatus.Text = status.alarm.ToString();
            txbAppVer.Text = status.application;
            txbDDNS.Text = status.dns.ToString();
            txbID.Text = status.id;
            txbMac.Text = status.mac;
            txbOEMID.Text = status.oem;
            // An SD status of 0 shows the empty text; any other value shows the normal text.
            lblSDCardStatusV.Text = status.sd.status == 0 ? StrDict["strEmpty"] : StrDict["strNormal"];
            txbSysVer.Text = status.system;
            txbUPNP.Text = status.upnp.ToString();
            txbWifiMac.Text = status.wifi_mac;

            // Used space as a whole percent, truncated toward zero; a total of 0 yields 0 and
            // avoids dividing by zero. Example: total 8000, free 2000 gives 6000 / 8000 * 100 =
            // 75.
            int percent = status.sd.total == 0 ? 0 : (int)(((float)(status.sd.total - status.sd.free) / (float)status.sd.total) * 100);
            progressBarSDCardStore.Value = percent;
            // The percent is read back from the bar, giving for example "6000MB/8000MB [75%]".
            progressBarSDCardStore.Text = String.Format("{0}MB/{1}MB [{2}%]", status.sd.total - status.sd.free, status.sd.total, progressBarSDCardStore.Value);
        }

        /// <summary>
        /// 显示IPC名称
        /// </summary>
        /// <param name="info"></param>
        internal void UpdateUI(XmlDevCfg.XmlIPCName info)
        {
            txbName.Text = info.name;
        }

        /// <summary>
        /// Sets the same box as UpdateUI(XmlIPCName), but from a plain string.
        /// </summary>
        public void ShowIPCName(string name)
        {
            txbName.Text = name;
        }
        #endregion
    }
}
