/*
 * A DDNS settings panel. The Get and Set buttons only raise the RequestConfig and SetConfig
 * events, so a subscriber does the actual exchange with the device. UpdateConfig copies an XmlDDNS
 * into the controls, and GetConfig builds an XmlDDNS from them. Lang_Changing fills both the type
 * list and _ddnsServerDict, so it must run before either of those methods, because both depend on
 * the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IPCDriver;
using IPCDriver.XmlDevCfg;
using IPCCommon;
using IPCCommon.LocalConfig;
using IPCCommon.Localization;

namespace IPCConfig.Device
{
    public partial class UCDDNS : IPCUC
    {
        public UCDDNS()
        {
            InitializeComponent();

            LangDictKey = "ResDeviceConfig";
        }
        /// <summary>
        /// Maps each cbType item text to the device's numeric DDNS type code. UpdateConfig uses a
        /// key's enumeration position as the combo index, so keys are added in the same order as
        /// the items.
        /// </summary>
        private Dictionary<String, int> _ddnsServerDict = new Dictionary<string, int>();

        public event MethodInvoker RequestConfig;
        public event MethodInvoker SetConfig;

        #region 事件管理

        protected override void Lang_Changing(Object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);

            lblDDNSUser.Text = LangMng.StrDictPublic["strUser"];
            lblDDNSPwd.Text = LangMng.StrDictPublic["strPassword"];
            // Clearing the items resets the selection, so the index is saved here and restored
            // after the list is refilled.
            int typeIndex = cbType.SelectedIndex;

            cbType.Items.Clear();
            cbType.Items.AddRange(new string[]{
                StrDict["strDisable"],//未开启
				"DynDns.org(dyndns)",
                "DynDns.org(statdns)",
                "DynDns.org(custom)",
                "3322.org(dyndns)",
                "9299.org",
                "88safe.com",
                "vipcam.org",
                "NO-IP",
                "P2PIPC.COM",
                "ipcpnp.com"
            });
            cbType.SelectedIndex = typeIndex;

            // Cleared first because Add throws on a duplicate key, and the localized "disabled"
            // text changes with the language.
            _ddnsServerDict.Clear();
            _ddnsServerDict.Add(StrDict["strDisable"], 0);
            _ddnsServerDict.Add("DynDns.org(dyndns)", 2);
            _ddnsServerDict.Add("DynDns.org(statdns)", 3);
            _ddnsServerDict.Add("DynDns.org(custom)", 4);
            _ddnsServerDict.Add("3322.org(dyndns)", 8);
            _ddnsServerDict.Add("9299.org", 10);
            _ddnsServerDict.Add("88safe.com", 13);
            _ddnsServerDict.Add("vipcam.org", 15);

            _ddnsServerDict.Add("NO-IP", 17);
            _ddnsServerDict.Add("P2PIPC.COM", 19);
            _ddnsServerDict.Add("ipcpnp.com", 25);
        }
        private void btnGet_Click(object sender, EventArgs e)
        {
            if (RequestConfig != null)
                RequestConfig();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (SetConfig != null)
                SetConfig();
        }
        #endregion

        #region 更新参数配置

        internal void UpdateConfig(XmlDDNS cfg)
        {
            try
            {
                integerInputMode.Value = cfg.mode;
                txbDNS.Text = cfg.host;
                integerInputPort.Value = cfg.proxy.port;
                txbDNSServer.Text = cfg.proxy.host;
                txbPwd.Text = cfg.password;
                txbUser.Text = cfg.user;
                integerInputStatus.Value = cfg.status;

                // Example: cfg.type 8 matches "3322.org(dyndns)", the fifth key, so index is 4 and
                // item 4 is selected. If no code matches, the selection stays as it was.
                int index = 0;
                foreach (string key in _ddnsServerDict.Keys)
                {
                    if (cfg.type == _ddnsServerDict[key])
                    {
                        cbType.SelectedIndex = index;
                    }
                    index++;
                }
            }
            catch (Exception ex)
            {
                // An exception is logged, and any controls not yet assigned keep their previous
                // values.
                StaticRes.PrintMsg("updateDDNSConfig", ex.Message, true);
            }
        }

        public XmlDDNS GetConfig()
        {
            XmlDDNS ddnsConfig = new XmlDDNS();

            // When enabled, values from the default file are loaded first, so fields the form does
            // not edit keep those defaults. Any read failure is ignored and the blank XmlDDNS is
            // kept.
            if (LocalConfig.Config.IPCConfigDefaultFiles.DDNS.Enable)//默认文件
            {
                try
                {
                    string tmpPath = StaticRes.AppPath + LocalConfig.Config.IPCConfigDefaultFiles.DDNS.Value;
                    if (System.IO.File.Exists(tmpPath))
                    {
                        ddnsConfig = StaticRes.Deserialize<XmlDDNS>(tmpPath);
                    }
                }
                catch
                { }
            }

            ddnsConfig.host = this.txbDNS.Text.Trim();
            ddnsConfig.mode = integerInputMode.Value;
            ddnsConfig.password = this.txbPwd.Text.Trim();
            ddnsConfig.proxy.host = txbDNSServer.Text.Trim();
            ddnsConfig.proxy.port = integerInputPort.Value;
            ddnsConfig.status = integerInputStatus.Value;
            // The reverse of the lookup in UpdateConfig: the displayed item text is turned back
            // into its type code.
            ddnsConfig.type = _ddnsServerDict[cbType.Text];
            ddnsConfig.user = this.txbUser.Text.Trim();

            return ddnsConfig;
        }



        #endregion
    }
}
