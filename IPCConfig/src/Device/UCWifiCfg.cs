/*
 * Edits a device's Wi-Fi settings. The Get and Set buttons only raise RequestConfig and SetConfig,
 * so the host does the device I/O, then pushes data in through the two UpdateConfig overloads and
 * reads the form back with GetConfig. Channel and mode have no visible fields, so they ride in
 * private fields from the last loaded config or picked access point until GetConfig sends them
 * back. Picking a row in the scanned access-point grid fills the SSID and auth type. The auth-type
 * index decides which key inputs are shown: none, the four WEP keys, or a single passphrase.
 */
using System;
using System.Windows.Forms;
using IPCCommon.Localization;
using IPCDriver.XmlDevCfg;
using IPCCommon;

namespace IPCConfig.Device
{
    public partial class UCWifiCfg : IPCUC
    {
        /// <summary>
        /// Position matters: each index is the auth code stored in XmlWifi.auth and Ap.security,
        /// and cbAuthWay's items are rebuilt from this array in the same order.
        /// </summary>
        private string[] _wifiAuthway = new string[] { "None", "Wep", "Wpa Tkip", "Wpa Aes", "Wpa2 Aes", "Wpa2 Tkip+Aes" };

        public event MethodInvoker RequestConfig;
        public event MethodInvoker SetConfig;

        /// <summary>
        /// Hidden values that GetConfig returns unchanged; they stay 0 until UpdateConfig or an
        /// access-point pick sets them.
        /// </summary>
        private int _mode;
        private int _channel;

        Ap _apSelected = null;

        public UCWifiCfg()
        {
            InitializeComponent();

            // The selected index, 0 for Hex or 1 for ASCII, is what GetConfig writes to
            // wep.format.
            cbKeyFormat.Items.AddRange(new String[] { "Hex", "ASCII" });

            LangDictKey = "ResDeviceConfig";

            // Clicking the row that is already selected raises no SelectionChanged, so this
            // handler re-applies that row's values after the user has edited the fields.
            dgvWifiAps.CellClick += new DataGridViewCellEventHandler(dgvWifiAps_CellClick);
        }

        void dgvWifiAps_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvWifiAps_SelectionChanged(null, null);
        }

        /// <summary>
        /// Clearing a combo's items resets its index to -1, so the index is saved and restored; -1
        /// becomes 0. The item counts never change, so a saved index stays valid, and restoring it
        /// re-runs cbAuthWay_SelectedIndexChanged to reapply which key fields are visible.
        /// </summary>
        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            base.Lang_Changing(sender, arg);

            _wifiAuthway = new string[] { LangMng.StrDictPublic["strNone"], "Wep", "Wpa Tkip", "Wpa Aes", "Wpa2 Aes", "Wpa2 Tkip+Aes" };

            int selectedIndex = cbAuthWay.SelectedIndex;
            cbAuthWay.Items.Clear();
            cbAuthWay.Items.AddRange(_wifiAuthway);
            cbAuthWay.SelectedIndex = selectedIndex == -1 ? 0 : selectedIndex;

            chkbKey1.Text = StrDict[lblKey.Name] + "1";
            chkbKey2.Text = StrDict[lblKey.Name] + "2";
            chkbKey3.Text = StrDict[lblKey.Name] + "3";
            chkbKey4.Text = StrDict[lblKey.Name] + "4";

            colSignal.HeaderText = StrDict["strWifiSignal"];

            selectedIndex = cbEncrypt.SelectedIndex;
            cbEncrypt.Items.Clear();
            // Index 0 is open and 1 is shared; that index is sent as wep.encrypt.
            cbEncrypt.Items.AddRange(new string[] { StrDict["strEncryptOpen"], StrDict["strEncryptShare"] });
            cbEncrypt.SelectedIndex = selectedIndex == -1 ? 0 : selectedIndex;
        }

        /// <summary>
        /// 向外提供数据，注意判空
        /// </summary>
        public XmlWifi GetConfig()
        {
            // Combo indexes are sent as raw codes, so a combo with nothing selected sends -1.
            XmlWifi cfg = new XmlWifi();
            cfg.auth = cbAuthWay.SelectedIndex;
            cfg.channel = this._channel;
            cfg.enable = chkbEnable.Checked ? 1 : 0;
            cfg.mode = this._mode;
            cfg.ssid = txbSSID.Text.Trim();
            cfg.wpa_psk = txbKey.Text.Trim();

            cfg.wep.encrypt = cbEncrypt.SelectedIndex;
            cfg.wep.format = cbKeyFormat.SelectedIndex;
            cfg.wep.keylist = new System.Collections.Generic.List<WifiKey>();

            // All four WEP keys are always sent, trimmed, even when the auth type hides them.
            cfg.wep.keylist.Add(new WifiKey() { password = txbKey1.Text.Trim() });
            cfg.wep.keylist.Add(new WifiKey() { password = txbKey2.Text.Trim() });
            cfg.wep.keylist.Add(new WifiKey() { password = txbKey3.Text.Trim() });
            cfg.wep.keylist.Add(new WifiKey() { password = txbKey4.Text.Trim() });

            // The first checked key radio wins; if none is checked, wep.index is left as the new
            // XmlWifi holds it.
            if (chkbKey1.Checked)
            {
                cfg.wep.index = 0;
            }
            else if (chkbKey2.Checked)
            {
                cfg.wep.index = 1;
            }
            else if (chkbKey3.Checked)
            {
                cfg.wep.index = 2;
            }
            else if (chkbKey4.Checked)
            {
                cfg.wep.index = 3;
            }

            return cfg;
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            if (RequestConfig != null)
            {
                RequestConfig();
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (SetConfig != null)
            {
                SetConfig();
            }
        }

        internal void UpdateConfig(XmlWifi cfg)
        {
            try
            {
                // A code outside a combo's item range throws here, so the catch below skips every
                // later field. Setting the auth index also fires the visibility handler.
                cbAuthWay.SelectedIndex = cfg.auth;
                this._channel = cfg.channel;
                chkbEnable.Checked = cfg.enable == 1;
                this._mode = cfg.mode;
                txbSSID.Text = cfg.ssid;
                txbKey.Text = cfg.wpa_psk;

                cbEncrypt.SelectedIndex = cfg.wep.encrypt;
                cbKeyFormat.SelectedIndex = cfg.wep.format;

                // When the device sends fewer than four keys, the remaining boxes keep their
                // previous text.
                if (cfg.wep.keylist.Count > 0)
                {
                    txbKey1.Text = cfg.wep.keylist[0].password;
                }
                if (cfg.wep.keylist.Count > 1)
                {
                    txbKey2.Text = cfg.wep.keylist[1].password;
                }
                if (cfg.wep.keylist.Count > 2)
                {
                    txbKey3.Text = cfg.wep.keylist[2].password;
                }
                if (cfg.wep.keylist.Count > 3)
                {
                    txbKey4.Text = cfg.wep.keylist[3].password;
                }

                // An index outside 0..3 leaves the key radios as they were.
                if (cfg.wep.index == 0)
                {
                    chkbKey1.Checked = true;
                }
                else if (cfg.wep.index == 1)
                {
                    chkbKey2.Checked = true;
                }
                else if (cfg.wep.index == 2)
                {
                    chkbKey3.Checked = true;
                }
                else if (cfg.wep.index == 3)
                {
                    chkbKey4.Checked = true;
                }
            }
            catch (Exception ex)
            {
                StaticRes.PrintMsg("updatewificonfig", ex.Message, true);

                LogHelper.Error(ex);
            }
        }

        internal void UpdateConfig(XmlApList cfg)
        {
            // Rows.Add(int) rejects a count of 0, hence the guard; all rows are created first,
            // then filled by index.
            dgvWifiAps.Rows.Clear();

            if (cfg.aplist.Count > 0)
            {
                dgvWifiAps.Rows.Add(cfg.aplist.Count);
            }

            for (int i = 0; i < cfg.aplist.Count; i++)
            {
                dgvWifiAps[colSSID.Index, i].Value = cfg.aplist[i].ssid;
                dgvWifiAps[colMac.Index, i].Value = cfg.aplist[i].mac;
                // dbm0 feeds the progress-bar column and is also the sort key below.
                dgvWifiAps[colSignal.Index, i].Value = cfg.aplist[i].dbm0;

                // The Ap object rides on the row so the selection handler can read channel, mode
                // and security after sorting.
                dgvWifiAps.Rows[i].Tag = cfg.aplist[i];
            }

            // Sorting moves whole rows, so the Tags stay with their cells: signals 40, 75, 60 end
            // up in the order 75, 60, 40.
            dgvWifiAps.Sort(colSignal, System.ComponentModel.ListSortDirection.Descending);
        }

        private string ParseAuthWay(int code)
        {
            // Range check against the array, so code 3 gives "Wpa Aes" while -1 or 6 give "".
            if (code < 0 || code > _wifiAuthway.Length - 1)
            {
                return "";
            }

            return _wifiAuthway[code];
        }

        private void dgvWifiAps_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing or refilling the grid can raise this event with no rows selected.
            if (dgvWifiAps.SelectedRows.Count == 0)
            {
                return;
            }

            // A row selected during UpdateConfig(XmlApList) may not have its Tag set yet, so
            // nothing is copied from it.
            if (dgvWifiAps.SelectedRows[0].Tag == null)
            {
                return;
            }

            // Picking an access point overwrites the SSID, channel, mode and auth type the user
            // may have entered; security is used directly as an index into cbAuthWay, and an unknown
            // one leaves the auth type as it is.
            _apSelected = dgvWifiAps.SelectedRows[0].Tag as Ap;

            txbSSID.Text = _apSelected.ssid;
            this._channel = _apSelected.channel;
            this._mode = _apSelected.mode;
            if (_apSelected.security >= 0 && _apSelected.security < cbAuthWay.Items.Count)
                cbAuthWay.SelectedIndex = _apSelected.security;
        }

        private void cbAuthWay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 occurs while Lang_Changing clears the items; the visibility is left alone until
            // the index is restored.
            if (cbAuthWay.SelectedIndex == -1)
            {
                return;
            }
            // Index 0 (no auth) hides every key input.
            if (cbAuthWay.SelectedIndex == 0)
            {
                lblKey.Visible = false;
                txbKey.Visible = false;
                lblEncrypt.Visible = false;
                cbEncrypt.Visible = false;
                lblKeyFormat.Visible = false;
                cbKeyFormat.Visible = false;
                chkbKey1.Visible = txbKey1.Visible = false;
                chkbKey2.Visible = txbKey2.Visible = false;
                chkbKey3.Visible = txbKey3.Visible = false;
                chkbKey4.Visible = txbKey4.Visible = false;
            }
            else if (cbAuthWay.SelectedIndex == 1)
            {
                lblKey.Visible = false;
                txbKey.Visible = false;
                lblEncrypt.Visible = true;
                cbEncrypt.Visible = true;
                lblKeyFormat.Visible = true;
                cbKeyFormat.Visible = true;
                chkbKey1.Visible = txbKey1.Visible = true;
                chkbKey2.Visible = txbKey2.Visible = true;
                chkbKey3.Visible = txbKey3.Visible = true;
                chkbKey4.Visible = txbKey4.Visible = true;
            }
            else
            {
                lblKey.Visible = true;
                txbKey.Visible = true;
                lblEncrypt.Visible = false;
                cbEncrypt.Visible = false;
                lblKeyFormat.Visible = false;
                cbKeyFormat.Visible = false;
                chkbKey1.Visible = txbKey1.Visible = false;
                chkbKey2.Visible = txbKey2.Visible = false;
                chkbKey3.Visible = txbKey3.Visible = false;
                chkbKey4.Visible = txbKey4.Visible = false;
            }
        }

        private void UCWifiCfg_Load(object sender, EventArgs e)
        {

        }
    }
}
