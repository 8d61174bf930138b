/*
 * Hosts a configuration module: it lazily builds one UCCfgWork control as its UI for the right-top
 * client area, and routes three orders either to that control or to modal device and group
 * dialogs. Config updates are dropped until UI has been read once, since only that getter creates
 * the control.
 */
using System.Windows.Forms;
using IPCCommon;
using IPCConfig.Device;
using IPCDriver;

namespace IPCConfig
{
    public class ModuleConfig:IModule
    {
        public override void ExcuteOrder(ModuleOrder order, object arg)
        {
            if (order == ModuleOrder.YPZKUpdateConfig)
            {
                // Before UI is first read there is no control to update, so the order is silently
                // ignored.
                if (_ucwork == null) return;
                object[] args = (object[])arg;
                // arg must be a four-element array: two string-convertible values, each followed
                // by its XmlDataType.
                this._ucwork.UpdateConfig(args[0].ToString(), (XmlDataType)args[1], args[2].ToString(), (XmlDataType)args[3]);
            }
            else if (order == ModuleOrder.SBYHTJSB)
            {
                FrmAddDevices frm = new FrmAddDevices();
                IPCCommon.CoreObj.IPCGroup group = (IPCCommon.CoreObj.IPCGroup)arg;
                frm.IsNew = true;
                frm.Group = group;
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (order == ModuleOrder.SBYHBJZ)
            {
                IPCCommon.CoreObj.IPCGroup group;
                object[] args = (object[])arg;
                IPCConfig.Device.FrmIPCGroupEdit frm = new FrmIPCGroupEdit();
                // arg is [group, isNew]; for a new group the passed group only supplies the parent
                // ID.
                frm.IsNew = (bool)args[1];
                group = (IPCCommon.CoreObj.IPCGroup)args[0];
                frm.ParentID = group.Entity.ID;
                if (!frm.IsNew)
                    frm.Group = group;

                frm.ShowDialog();
                frm.Dispose();
            }

        }

        public override Control UI
        {
            get
            {
                // Both fields are set together, so later calls and ExcuteOrder share the one
                // control.
                if (_ui == null)
                {
                    _ucwork = new UCCfgWork();
                    _ui = _ucwork;
                }
                return this._ui;
            }
        }

        private UCCfgWork _ucwork;
        /// <summary>
        /// 本模块所在区位置
        /// </summary>
        public override ModuleType ModuleType
        {
            get
            {
                return ModuleType.RightTopClient;
            }
        }
    }
}
