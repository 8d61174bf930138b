/*
 * Creates or edits one camera (IPC) record in a dialog. On Load the text boxes are filled either
 * from an existing IPC or from the preset properties. When OK is clicked, ValidateData runs first.
 * The trimmed values are then written into the IPC's entity, and the record is inserted or updated
 * through DBHelper. After a successful save, the in-memory device list held by IPCMng is updated,
 * and the device connection is closed and reopened when its settings changed. The caller sets
 * IsNew, IPC and the preset properties before the form loads, because Load reads them.
 */
using System;



using System.Windows.Forms;

using IPCCommon.CoreObj;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Raltebex.DBInterface;
using IPCEntity;
using IPCCommon.Localization;


namespace IPCConfig
{
    public partial class FrmIPCEdit : IPCCommon.IPCForm
    {
        /// <summary>
        /// Decides whether Load fills the form from _ipc or from the presets, and whether OK
        /// inserts or updates the record.
        /// </summary>
        private bool _isNew;

        /// <summary>
        /// In edit mode this is the caller's IPC and its entity is edited in place. In new mode
        /// btnOK_Click replaces it with a fresh IPC.
        /// </summary>
        private IPC _ipc;

        /// <summary>
        /// The preset values are read only by the new-mode branch of Load. Port and UID enable are
        /// nullable so that "not given" can be told apart from 0 or false.
        /// </summary>
        private string _ipcName;
        private string _uid;
        private string _ip;
        private int? _port = null;
        private string _user;
        private string _pwd;
        private bool? _uidEnable = null;


        public FrmIPCEdit()
        {
            InitializeComponent();
            // The main form from the runtime resources becomes the owner, which CenterParent uses
            // to place the dialog.
            this.Owner = IPCCommon.RuntimeRes.MainForm;
        }

        #region Members

        public bool IsNew { get { return this._isNew; } set { this._isNew = value; } }

        public IPCCommon.CoreObj.IPC IPC { get { return this._ipc; } set { this._ipc = value; } }

        public string IPCName { get { return this._ipcName; } set { this._ipcName = value; } }

        public string UID { get { return this._uid; } set { this._uid = value; } }

        public string IP { get { return this._ip; } set { this._ip = value; } }

        public int? Port { get { return this._port; } set { this._port = value; } }

        public string UserName { get { return this._user; } set { this._user = value; } }

        public string Pwd { get { return this._pwd; } set { this._pwd = value; } }

        public bool? UIDEnable { get { return this._uidEnable; } set { this._uidEnable = value; } }

        #endregion

        /// <summary>
        /// Edit mode needs a non-null _ipc. If _ipc is null, the preset branch is used even when
        /// _isNew is false.
        /// </summary>
        private void FrmIPCEdit_Load(object sender, EventArgs e)
        {

            if (!this._isNew && this._ipc != null)
            {
                this.txbIPCName.Text = _ipc.Name;
                this.txbUID.Text = _ipc.GUID;
                this.txbUser.Text = _ipc.Entity.UserName;
                this.txbPwd.Text = _ipc.Entity.Pwd;
                this.txbIP.Text = _ipc.Entity.IP;
                this.txbPort.Text = _ipc.Entity.Port.ToString();
                this.chkbDID.Checked = _ipc.Entity.UIDValid == 1;
            }
            else
            {
                // Unset presets fall back to defaults: user "admin", port "0", and the DID box
                // checked.
                this.txbUser.Text = _user == null ? "admin" : _user;
                this.txbIPCName.Text = _ipcName == null ? "" : _ipcName;
                this.txbUID.Text = _uid == null ? "" : _uid;
                this.txbPwd.Text = _pwd == null ? "" : _pwd;
                this.txbIP.Text = _ip == null ? "" : _ip;
                this.txbPort.Text = !_port.HasValue ? "0" : _port.ToString();
                this.chkbDID.Checked = !_uidEnable.HasValue || _uidEnable.Value;
            }

            this.txbIPCName.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
           
            // ValidateData warns once for each problem it finds, so a single click can show
            // several messages before this returns.
            if (!ValidateData())
            {
                return;
            }
            if (_isNew)
            {
                _ipc = new IPC();
            }

            // Compared before the entity is overwritten below, so it reflects whether the
            // connection settings (the UID among them) changed. A name-only edit leaves it false and
            // the device is not reconnected.
            bool connectionChanged = _ipc.Entity.IP != this.txbIP.Text.Trim() || _ipc.Entity.Port.ToString() != this.txbPort.Text.Trim()
                || _ipc.Entity.UserName != this.txbUser.Text.Trim() || _ipc.Entity.Pwd != txbPwd.Text.Trim()
                || _ipc.Entity.UIDValid != (this.chkbDID.Checked ? 1 : 0) || _ipc.Entity.Uid != this.txbUID.Text.Trim();

            // The old values are saved so they can be restored if the database update fails, and
            // put back briefly before CloseDevice runs.
            string ipOld = _ipc.Entity.IP;
            string nameOld = _ipc.Entity.Namex;
            int portOld = _ipc.Entity.Port;
            string pwdOld = _ipc.Entity.Pwd;
            string uidOld = _ipc.Entity.Uid;
            int uidValidOld = _ipc.Entity.UIDValid;
            string userOld = _ipc.Entity.UserName;
            

            _ipc.Entity.Namex = this.txbIPCName.Text.Trim();
            _ipc.Entity.UIDValid = this.chkbDID.Checked ? 1 : 0;
            _ipc.Entity.IP = this.txbIP.Text.Trim();
            _ipc.Entity.Uid = this.txbUID.Text.Trim();
            _ipc.Entity.Pwd = this.txbPwd.Text.Trim();
            // ValidateData has made the port a number.
            _ipc.Entity.Port = int.Parse(this.txbPort.Text.Trim());
            _ipc.Entity.UserName = this.txbUser.Text.Trim();
 
            int res;

            if (this._isNew)
            {
                // New records start in group -1.
                _ipc.Entity.GroupID = -1;
                res = DBHelper.AddRecord(_ipc.Entity);

                if (res == 1)
                {
                    // After an insert, the new record's ID is taken as the largest ID in the
                    // table.
                    _ipc.Entity.ID = (int)DBHelper.GetMaxID(TIPC.TableNameCns, "ID");
                    IPCCommon.IPCMng.AddIPC(_ipc, true);
                    IPCCommon.Events.OnDeviceListChanged();
                    IPCCommon.StaticRes.PrintMsg("", "新建IPC成功！", true);
                    
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // DialogResult is not set, so the dialog stays open and the user can retry.
                    IPCCommon.MsgBox.Warning(StrDict["msgFailded"]);
                }
            }
            else
            {
                res = DBHelper.ModifyRecord(_ipc.Entity);

                if (res == 1)
                {
                    IPCCommon.StaticRes.PrintMsg(this, "修改IPC成功！", true);
                    IPCCommon.Events.OnDeviceListChanged();
                    IPCCommon.MsgBox.OK(StrDict["msgSuccessed"]);

                    // The old values are put back while CloseDevice runs, so it receives the IPC
                    // as it was before the edit. The new values are then applied again below.
                    _ipc.Entity.Namex = nameOld;
                    _ipc.Entity.UIDValid = uidValidOld;
                    _ipc.Entity.IP = ipOld;
                    _ipc.Entity.Uid = uidOld;
                    _ipc.Entity.Pwd = pwdOld;
                    _ipc.Entity.Port = portOld;
                    _ipc.Entity.UserName = userOld;
                    if (connectionChanged)
                    {
                        IPCCommon.IPCSDK.CloseDevice(_ipc);
                    }

                    // The same values as before the save are re-applied. The port parses here
                    // because ValidateData has already checked it.
                    _ipc.Entity.Namex = this.txbIPCName.Text.Trim();
                    _ipc.Entity.UIDValid = this.chkbDID.Checked ? 1 : 0;
                    _ipc.Entity.IP = this.txbIP.Text.Trim();
                    _ipc.Entity.Uid = this.txbUID.Text.Trim();
                    _ipc.Entity.Pwd = this.txbPwd.Text.Trim();
                    _ipc.Entity.Port = int.Parse(this.txbPort.Text.Trim());
                    _ipc.Entity.UserName = this.txbUser.Text.Trim();
                    // uidOld is the entity's Uid from before the edit. When it no longer matches
                    // the IPC's GUID, the entry under the old key is dropped and the IPC is added
                    // again.
                    if (uidOld != _ipc.GUID)
                    {
                        // The camera list is keyed by the UID.
                        IPCCommon.IPCMng.DictIPC.Remove(uidOld);
                        IPCCommon.IPCMng.AddIPC(_ipc, false);
                    }

                    if (connectionChanged)
                    {
                        // Reconnecting only after the key update means the device is reopened with
                        // the new settings.
                        IPCCommon.IPCMng.ConnectIPCAsyn(_ipc);
                    }

                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    //还原

                    _ipc.Entity.IP = ipOld;
                    _ipc.Entity.Namex = nameOld;
                    _ipc.Entity.Port = portOld;
                    _ipc.Entity.Pwd = pwdOld;
                    _ipc.Entity.Uid = uidOld;
                    _ipc.Entity.UIDValid = uidValidOld;
                    _ipc.Entity.UserName = userOld;
                    
                    // The entity is back to its stored state and DialogResult is not set, so the
                    // form stays open.
                    IPCCommon.StaticRes.PrintMsg(this, "修改IPC失败！", true);
                }

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns false if any rule fails; every failed rule shows its own warning. The name is
        /// always required. The UID is required when DID is checked, and the IP is required
        /// otherwise.
        /// </summary>
        private bool ValidateData()
        {
            bool valid = true;
            if (this.txbIPCName.Text.Trim() == "")
            {
                IPCCommon.MsgBox.Warning(StrDict["msgIPCNameEmpty"]);
                valid = false;
            }
            if (chkbDID.Checked)
            {
                if (this.txbUID.Text.Trim() == "")
                {
                    IPCCommon.MsgBox.Warning(StrDict["msgUIDEmpty"]);
                    valid = false;
                }
            }
            else
            {
                if (this.txbIP.Text.Trim() == "")
                {
                    IPCCommon.MsgBox.Warning(StrDict["msgIPEmpty"]);
                    valid = false;
                }
            }
            if (this.txbPort.Text.Trim() == "")
            {
                // An empty port is written back to the text box as "0" before saving.
                this.txbPort.Text = "0";
            }
            int port;
            // The only check is that the text parses as an Int32. For example "80a" fails while
            // "8080" passes.
            if (!int.TryParse(this.txbPort.Text.Trim(), out port))
            {
                IPCCommon.MsgBox.Warning(LangMng.StrDictPublic["msgValueInvalid"]);
                valid = false;
            }

            // A UID that is already a key in the device list is rejected for a new IPC. When
            // editing, it is allowed only if it equals this IPC's own GUID, so saving with an
            // unchanged UID passes.
            if (IPCCommon.IPCMng.DictIPC.ContainsKey(this.txbUID.Text.Trim()))
            {
                if (this._isNew || (!this._isNew && this._ipc.GUID != this.txbUID.Text.Trim()))
                {
                    IPCCommon.MsgBox.Warning(IPCCommon.Localization.LangMng.StrDictPublic["msgDeviceIDUsed"]);
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Enables the UID box when DID is checked, and the IP and port boxes when it is not. This
        /// matches the fields that ValidateData requires in each case.
        /// </summary>
        private void chkbDID_CheckedChanged(object sender, EventArgs e)
        {
            this.txbUID.Enabled = this.chkbDID.Checked;
            this.txbIP.Enabled = this.txbPort.Enabled = !this.chkbDID.Checked;
        }
    }
}
