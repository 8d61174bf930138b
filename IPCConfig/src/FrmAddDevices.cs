/*
 * Dialog for creating a camera record or editing an existing one. The caller sets IsNew, IPC and
 * Group before showing it. The Load handler fills the group list and the fields from those
 * properties. The OK handler validates the input, then copies the fields into the IPC entity. For
 * a new camera it also inserts the row, registers the camera with IPCMng and raises the
 * device-list event. For an existing camera it only updates the entity in memory.
 */
using System;
using System.Windows.Forms;
using IPCCommon;
using IPCCommon.CoreObj;
using DevComponents.Editors;
using Raltebex.DBInterface;
using DBIT;
using IPCEntity;
using IPCCommon.Localization;

namespace IPCConfig
{
    public partial class FrmAddDevices : IPCForm
    {
        public FrmAddDevices()
        {
            InitializeComponent();

            // Selects which localized string set StrDict reads from; LangMng_LangChanged uses
            // StrDict for the Http connect-type label.
            LangDictKey = "ResDeviceConfig";
        }

        private bool _isNew;
        /// <summary>
        /// Read by Load, ValidateData, btnOK_Click and the title text, so it must be set before the
        /// form is shown.
        /// </summary>
        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        private IPC _ipc;
        /// <summary>
        /// In edit mode this must be non-null before Load to fill the fields; in create mode
        /// btnOK_Click replaces it with a new IPC that the caller can read after an OK result.
        /// </summary>
        public IPC IPC
        {
            get { return _ipc; }
            set { _ipc = value; }
        }

        private IPCGroup _group;
        /// <summary>
        /// Optional group to preselect for a new camera, or whose name is shown for an edited one.
        /// </summary>
        public IPCGroup Group
        {
            get { return _group; }
            set { _group = value; }
        }


        private void ClearErrorState()
        {
            //本来这个错误清除可以放在validating中，但是放在这里可以让点击确定按钮失效
            highlighter1.SetHighlightColor(this.txbIPCName, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            errorProvider1.SetError(this.txbIPCName, null);

            highlighter1.SetHighlightColor(this.txbUID, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            errorProvider1.SetError(this.txbUID, null);

            highlighter1.SetHighlightColor(this.txbUser, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            errorProvider1.SetError(this.txbUser, null);

            highlighter1.SetHighlightColor(this.ipAddressIPC, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            errorProvider1.SetError(this.ipAddressIPC, null);
        }

        /// <summary>
        /// Marks every failing control at once rather than stopping at the first, so the user sees
        /// all errors together; returns false if any check failed.
        /// </summary>
        private bool ValidateData()
        {
            //输入不为空
            bool ok = true;
            // Clearing first keeps markers from an earlier failed attempt from lingering once the
            // input is corrected.
            ClearErrorState();
            if (this.txbIPCName.Text.Trim() == "")
            {
                highlighter1.SetHighlightColor(this.txbIPCName, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                errorProvider1.SetError(txbIPCName, LangMng.StrDictPublic[StrKeys.INPUT_CANNOT_BE_EMPTY.ToString()]);
                ok = false;
            }


            if (this.txbUID.Text.Trim() == "")
            {
                highlighter1.SetHighlightColor(this.txbUID, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                errorProvider1.SetError(this.txbUID, LangMng.StrDictPublic[StrKeys.INPUT_CANNOT_BE_EMPTY.ToString()]);
                ok = false;
            }
            else
            {
                // The duplicate-ID check runs only when creating; in edit mode txbUID is disabled,
                // so the ID cannot change.
                if (IPCMng.GetIPC(txbUID.Text.Trim()) != null && _isNew)
                {
                    highlighter1.SetHighlightColor(this.txbUID, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    errorProvider1.SetError(this.txbUID, LangMng.StrDictPublic["msgDeviceIDUsed"]);
                    ok = false;
                }
            }

            if (this.txbUser.Text.Trim() == "")
            {
                highlighter1.SetHighlightColor(this.txbUser, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                errorProvider1.SetError(this.txbUser, LangMng.StrDictPublic[StrKeys.INPUT_CANNOT_BE_EMPTY.ToString()]);
                ok = false;
            }
            // An IP is required only when the hidden connect-type box holds the Http item, which
            // Load selects for an edited camera whose UIDValid is not 1.
            if (this.cbConnectType.SelectedItem == this.cbiDDNS && ipAddressIPC.Value == null)
            {
                highlighter1.SetHighlightColor(this.ipAddressIPC, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                errorProvider1.SetError(this.ipAddressIPC, LangMng.StrDictPublic[StrKeys.INPUT_CANNOT_BE_EMPTY.ToString()]);
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Index 0 is always a "none" entry with no Tag, and each later index holds an IPCGroup in
        /// its Tag; btnOK_Click and Load rely on this layout. Because the none entry is always
        /// added, the count check is always true and index 0 ends up selected.
        /// </summary>
        public void UpdateGroupList()
        {
            this.cbIPCGroup.Items.Clear();
            ComboItem item = new ComboItem();
            item.Text = LangMng.StrDictPublic["strNone"];
            this.cbIPCGroup.Items.Add(item);

            for (int i = 0; i < IPCMng.IPCGroups.Count; i++)
            {
                ComboItem aItem = new ComboItem();
                aItem.Text = IPCMng.IPCGroups[i].Entity.Namex;
                aItem.Tag = IPCMng.IPCGroups[i];
                this.cbIPCGroup.Items.Add(aItem);
            }
            if (this.cbIPCGroup.Items.Count > 0)
                this.cbIPCGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// The OK button has no DialogResult of its own, so the dialog closes only when this
        /// handler sets DialogResult; a failed validation or insert leaves it open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //验证
            if (!ValidateData()) return;

            if (_isNew)
            {
                _ipc = new IPC();
            }
            _ipc.Entity.Namex = txbIPCName.Text.Trim();
            _ipc.Entity.UIDValid = chkbUID.Checked ? 1 : 0;
            // Index 0 (none) is stored as -1; any other index reads the group ID from the item's
            // Tag.
            _ipc.Entity.GroupID = cbIPCGroup.SelectedIndex == 0 ? -1 : ((cbIPCGroup.SelectedItem as ComboItem).Tag as IPCGroup).Entity.ID;
            // An empty IP control gives null, which is stored as an empty string.
            string ip = ipAddressIPC.Value == null ? "" : ipAddressIPC.Value;
            string uid = txbUID.Text.Trim();
            string pwd = txbPwd.Text.Trim();
            int port = integerInputPort.Value;
            string user = txbUser.Text.Trim();
            _ipc.Entity.IP = ip;
            _ipc.Entity.Uid = uid;
            _ipc.Entity.Pwd = pwd;
            _ipc.Entity.Port = port;
            _ipc.Entity.UserName = user;
            if (_isNew)
            {
                int rows = DBHelper.AddRecord(_ipc.Entity);
                if (rows == 1)
                {
                    // The new row's ID is read back as the table's largest ID before the camera is
                    // registered, so the in-memory entity matches the stored row.
                    _ipc.Entity.ID = (int)(DBHelper.GetMaxID(TIPC.TableNameCns, "ID"));
                    IPCMng.AddIPC(_ipc, true);
                    IPCCommon.Events.OnDeviceListChanged();
                    StaticRes.PrintMsg("", "新建IPC成功！", true);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // DialogResult is left unset here, so the dialog stays open for another
                    // attempt.
                    MsgBox.Warning("添加摄像机失败。");
                }
            }
            else
            {
                // In edit mode the entity has already been changed in place above; no database
                // call is made in this handler.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FrmAddDevices_Load(object sender, EventArgs e)
        {
            // Skips data loading in the designer, where IPCMng and the language tables are not
            // used.
            if (!this.DesignMode)
            {
                UpdateGroupList();
                //初始化数据
                if (_isNew)
                {
                    //分组设置
                    if (_group != null)
                    {
                        // Starts at 1 to skip the none entry, and compares by reference; if no
                        // group matches, the selection stays at index 0 from UpdateGroupList.
                        for (int i = 1; i < cbIPCGroup.Items.Count; i++)
                        {
                            ComboItem anItem = cbIPCGroup.Items[i] as ComboItem;
                            if ((anItem.Tag as IPCGroup) == _group)
                            {
                                cbIPCGroup.Text = _group.Name;
                                break;
                            }
                        }

                    }
                    else
                        this.cbIPCGroup.SelectedIndex = 0;
                    this.cbConnectType.SelectedIndex = 0;
                    this.integerInputPort.Value = 0;
                    // Checking DID fires chkbUID_CheckedChanged, which disables the IP and port
                    // inputs for a new device.
                    this.chkbUID.Checked = true;
                }
                else if (_ipc != null)
                {
                    ipAddressIPC.Value = _ipc.Entity.IP;
                    txbIPCName.Text = _ipc.Entity.Namex;
                    txbPwd.Text = _ipc.Entity.Pwd;
                    txbUID.Text = _ipc.Entity.Uid;
                    txbUser.Text = _ipc.Entity.UserName;
                    integerInputPort.Value = _ipc.Entity.Port;
                    // Connect type and the DID box are both derived from UIDValid: 1 gives index 0
                    // (P2P) and checked, anything else gives index 1 (Http) and unchecked.
                    cbConnectType.SelectedIndex = _ipc.Entity.UIDValid == 1 ? 0 : 1;
                    chkbUID.Checked = _ipc.Entity.UIDValid == 1 ? true : false;
                    //分组设置
                    cbIPCGroup.Text = _group == null ? LangMng.StrDictPublic["strNone"] : _group.Entity.Namex;
                }

                this.txbUID.Enabled = _isNew;
            }
        }

        #region 窗体语言设置

        protected override void LangMng_LangChanged(object sender, EventArgs e)
        {
            base.LangMng_LangChanged(sender, e);
            this.lblIP.Text = LangMng.StrDictPublic["strIP"];
            this.lblPort.Text = LangMng.StrDictPublic["strPort"];
            this.lblUserName.Text = LangMng.StrDictPublic["strUser"];
            this.lblPwd.Text = LangMng.StrDictPublic["strPassword"];
            this.lblIPCName.Text = LangMng.StrDictPublic["strIPCName"];
            this.lblConnectType.Text = LangMng.StrDictPublic["strConnectType"];
            this.lblGroupOwner.Text = LangMng.StrDictPublic["strIPCGroup"];
            this.cbiDDNS.Text = StrDict["strConnectTypeHttp"];
            this.btnOK.Text = LangMng.StrDictPublic["strOK"];
            this.btnCancel.Text = LangMng.StrDictPublic["strCancel"];
            // The title depends on _isNew at the time this runs.
            this.Text = _isNew ? LangMng.StrDictPublic["strCreate"] : LangMng.StrDictPublic["strEdit"];


        }
        #endregion

        private void chkbUID_CheckedChanged(object sender, EventArgs e)
        {
            // The IP and port inputs are usable only when DID is unchecked.
            this.ipAddressIPC.Enabled = this.integerInputPort.Enabled = !chkbUID.Checked;
        }
    }
}
