/*
 * Lets the user name a camera group. The caller sets IsNew together with ParentID, or sets Group,
 * before showing the dialog. On OK the name is trimmed and a blank name is refused. A new group is
 * then inserted as a TIPCGroup row and added to IPCMng.IPCGroups; an existing group has its entity
 * renamed and updated in place. Only full success raises the device-list-changed event and closes
 * the dialog with OK, after which Group holds the result.
 */
using System;
using System.Windows.Forms;
using IPCCommon;
using IPCCommon.CoreObj;
using IPCCommon.Localization;
using IPCEntity;
using Raltebex.DBInterface;

namespace IPCConfig.Device
{
    /// <summary>
    /// 新建组或重命名组：确定时把组写入数据库，并使 IPCMng.IPCGroups 与之一致（调用者不再写入）
    /// </summary>
    public partial class FrmIPCGroupEdit : IPCForm
    {
        public FrmIPCGroupEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为真时新建组，否则重命名 Group
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// 新建组的父组ID（-1 为根组）
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// 要重命名的组；确定后为新建或重命名后的组
        /// </summary>
        public IPCGroup Group { get; set; }

        private void FrmIPCGroupEdit_Load(object sender, EventArgs e)
        {
            // Editing starts from the current name; creating starts empty.
            txbGroupName.Text = IsNew || Group == null ? "" : Group.Name;
        }

        protected override void LangMng_LangChanged(object sender, EventArgs e)
        {
            base.LangMng_LangChanged(sender, e);
            Text = IsNew ? LangMng.StrDictPublic["strCreate"] : LangMng.StrDictPublic["strEdit"];
            btnOK.Text = LangMng.StrDictPublic["strOK"];
            btnCancel.Text = LangMng.StrDictPublic["strCancel"];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txbGroupName.Text.Trim();
            if (name == "")
            {
                MsgBox.Warning(StrDict["msgGroupNameEmpty"]);
                return;
            }
            if (IsNew)
            {
                TIPCGroup ent = new TIPCGroup { Namex = name, ParentID = ParentID };
                // Any result other than exactly one affected row counts as failure, and the dialog
                // stays open so the user can retry.
                if (DBHelper.AddRecord(ent) != 1)
                {
                    MsgBox.Warning(StrDict["msgSaveFailed"]);
                    return;
                }
                // The new row's ID is read back as the table's largest ID and set on the entity
                // before it is wrapped, so the IPCGroup added to IPCMng carries the stored ID.
                ent.ID = (int)DBHelper.GetMaxID(TIPCGroup.TableNameCns, "ID");
                Group = new IPCGroup(ent);
                IPCMng.IPCGroups.Add(Group);
            }
            else
            {
                string oldName = Group.Entity.Namex;
                // The name is set before ModifyRecord because that call writes the entity itself.
                // On failure it is put back, so the in-memory name matches the stored one.
                Group.Entity.Namex = name;
                if (DBHelper.ModifyRecord(Group.Entity) != 1)
                {
                    Group.Entity.Namex = oldName;
                    MsgBox.Warning(StrDict["msgSaveFailed"]);
                    return;
                }
            }
            // Listeners are notified only after both the database and IPCMng have changed.
            IPCCommon.Events.OnDeviceListChanged();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
