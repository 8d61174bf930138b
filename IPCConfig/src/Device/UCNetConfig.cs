/*
 * Shows a device's network settings (IP, mask, gateway, two DNS servers, DHCP flag, HTTP port,
 * plus hidden MAC and RTSP port fields) and turns the edited values back into an XmlNet. The host
 * fills the fields through UpdateConfig and subscribes to RequestConfig and SetConfig, which the
 * Get and Set buttons raise. GetConfig reads the fields back: it checks the five address inputs,
 * starts from a default net file when the local configuration enables one, overwrites the edited
 * fields, and caches the result in cfg, which Config exposes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IPCCommon.Localization;
using IPCCommon;
using IPCCommon.LocalConfig;
using IPCDriver;
using IPCDriver.XmlDevCfg;
using System.Xml.Serialization;

namespace IPCConfig.Device
{
    public partial class UCNetConfig : IPCCommon.IPCUC
    {
        /// <summary>
        /// Holds the last object built by GetConfig and is null until GetConfig first succeeds;
        /// Config returns it without re-reading the fields.
        /// </summary>
        private XmlNet cfg;

        public XmlNet Config
        {
            get { return cfg; }
        }

        public UCNetConfig()
        {
            InitializeComponent();
            // Both ports start at 0 until UpdateConfig supplies values.
            integerInputHttpPort.Value = 0;
            integerInputRTSPPort.Value = 0;
            this.LangDictKey = "ResDeviceConfig";
        }

        /// <summary>
        /// Only the IP, mask and gateway labels are retranslated here from the public dictionary;
        /// the other captions keep their designer text.
        /// </summary>
        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);
            lblIP.Text = @LangMng.StrDictPublic["strIP"];
            lblMask.Text = @LangMng.StrDictPublic["strMask"];
            lblGateway.Text = @LangMng.StrDictPublic["strGateway"];
        }

        /// <summary>
        /// Clears highlights left by an earlier failed check first, so stale error marks don't stay
        /// next to freshly loaded values. The DHCP box is checked only when dhcp is exactly 1; any
        /// other value, such as 2, shows it unchecked.
        /// </summary>
        internal void UpdateConfig(XmlNet cfgNet)
        {
            ClearValidateStatus();
            ipAddressInputIP.Value = cfgNet.address;
            ipAddressInputMask.Value = cfgNet.mask;
            ipAddressInputGateway.Value = cfgNet.gateway;
            ipAddressInputDNS1.Value = cfgNet.dns1;
            ipAddressInputDNS2.Value = cfgNet.dns2;
            txbMac.Text = cfgNet.mac;
            integerInputHttpPort.Value = cfgNet.port;
            integerInputRTSPPort.Value = cfgNet.rtsp_port;
            chkbDHCP.Checked = (cfgNet.dhcp == 1);
        }

        /// <summary>
        /// Resets the highlight and error text of the five address inputs only; the ports and MAC
        /// carry no marks to clear.
        /// </summary>
        private void ClearValidateStatus()
        {
            highlighter1.SetHighlightColor(ipAddressInputDNS1, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(ipAddressInputDNS2, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(ipAddressInputGateway, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(ipAddressInputIP, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(ipAddressInputMask, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            errorProvider1.SetError(ipAddressInputDNS1, null);
            errorProvider1.SetError(ipAddressInputDNS2, null);
            errorProvider1.SetError(ipAddressInputGateway, null);
            errorProvider1.SetError(ipAddressInputIP, null);
            errorProvider1.SetError(ipAddressInputMask, null);
        }

        public event MethodInvoker RequestConfig;
        /// <summary>
        /// The buttons only raise events; fetching from or sending to a device is up to the
        /// subscriber, and with no subscriber a click does nothing.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            if(RequestConfig != null)
                RequestConfig();
        }

        public event MethodInvoker SetConfig;
        private void btnSet_Click(object sender, EventArgs e)
        {
            if(SetConfig != null)
                SetConfig();
        }

        /// <summary>
        /// 获取当前界面配置的网络对象
        /// </summary>
        public XmlNet GetConfig()
        {
            // Returns null when any address field fails the check, so callers must test for null;
            // cfg then keeps its previous value.
            if (!ValidateData())
                return null;
            // This fresh object is used when the default net file is disabled or missing;
            // otherwise the file's contents become the base, so XmlNet fields this control doesn't
            // show keep the file's values.
            cfg = new XmlNet();
            if (LocalConfig.Config.IPCConfigDefaultFiles.Net.Enable)
            {
                // The configured value is appended directly to the application path with no
                // separator inserted, so it must already form a valid path once joined.
                string netFile = StaticRes.AppPath + LocalConfig.Config.IPCConfigDefaultFiles.Net.Value;
                if (File.Exists(netFile))
                    cfg = StaticRes.Deserialize<XmlNet>(netFile);
            }
            cfg.address = ipAddressInputIP.Value;
            // DHCP is stored as 1 or 0, the same encoding UpdateConfig reads.
            cfg.dhcp = (chkbDHCP.Checked ? 1 : 0);
            cfg.dns1 = ipAddressInputDNS1.Value;
            cfg.dns2 = ipAddressInputDNS2.Value;
            cfg.gateway = ipAddressInputGateway.Value;
            // The hidden MAC and RTSP port fields are still written back, carrying whatever
            // UpdateConfig last loaded, or their initial empty text and 0.
            cfg.mac = txbMac.Text;
            cfg.mask = ipAddressInputMask.Value;
            cfg.port = integerInputHttpPort.Value;
            cfg.rtsp_port = integerInputRTSPPort.Value;
            return cfg;
        }
        /// <summary>
        /// 数据检查
        /// </summary>
        private bool ValidateData()
        {
            // Checks all five inputs without stopping at the first failure, so every field with a
            // null Value is marked red at once, and each passing field has its old mark cleared.
            // Port values are not checked here.
            bool valid = true;
            if (ipAddressInputDNS1.Value == null)
            {
                highlighter1.SetHighlightColor(ipAddressInputDNS1, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                errorProvider1.SetError(ipAddressInputDNS1, @LangMng.StrDictPublic["msgValueInvalid"]);
                valid = false;
            }
            else
            {
                highlighter1.SetHighlightColor(ipAddressInputDNS1, DevComponents.DotNetBar.Validator.eHighlightColor.None);
                errorProvider1.SetError(ipAddressInputDNS1, null);
            }
            if (ipAddressInputDNS2.Value == null)
            {
                highlighter1.SetHighlightColor(ipAddressInputDNS2, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                errorProvider1.SetError(ipAddressInputDNS2, @LangMng.StrDictPublic["msgValueInvalid"]);
                valid = false;
            }
            else
            {
                highlighter1.SetHighlightColor(ipAddressInputDNS2, DevComponents.DotNetBar.Validator.eHighlightColor.None);
                errorProvider1.SetError(ipAddressInputDNS2, null);
            }
            if (ipAddressInputGateway.Value == null)
            {
                highlighter1.SetHighlightColor(ipAddressInputGateway, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                errorProvider1.SetError(ipAddressInputGateway, @LangMng.StrDictPublic["msgValueInvalid"]);
                valid = false;
            }
            else
            {
                highlighter1.SetHighlightColor(ipAddressInputGateway, DevComponents.DotNetBar.Validator.eHighlightColor.None);
                errorProvider1.SetError(ipAddressInputGateway, null);
            }
            if (ipAddressInputIP.Value == null)
            {
                highlighter1.SetHighlightColor(ipAddressInputIP, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                errorProvider1.SetError(ipAddressInputIP, @LangMng.StrDictPublic["msgValueInvalid"]);
                valid = false;
            }
            else
            {
                highlighter1.SetHighlightColor(ipAddressInputIP, DevComponents.DotNetBar.Validator.eHighlightColor.None);
                errorProvider1.SetError(ipAddressInputIP, null);
            }
            if (ipAddressInputMask.Value == null)
            {
                highlighter1.SetHighlightColor(ipAddressInputMask, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                errorProvider1.SetError(ipAddressInputMask, @LangMng.StrDictPublic["msgValueInvalid"]);
                valid = false;
            }
            else
            {
                highlighter1.SetHighlightColor(ipAddressInputMask, DevComponents.DotNetBar.Validator.eHighlightColor.None);
                errorProvider1.SetError(ipAddressInputMask, null);
            }
            return valid;
        }
    }
}
