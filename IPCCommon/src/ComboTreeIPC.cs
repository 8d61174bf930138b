/*
 * Drop-down tree for choosing a camera, filled by UCIPCTree from the groups and cameras. It
 * listens to the global DeviceListChanged event and rebuilds itself on its own UI thread, keeping
 * the chosen camera selected across rebuilds. Dispose detaches it from the static event.
 */
using System;
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;
using IPCCommon.CoreObj;

namespace IPCCommon
{
    /// <summary>
    /// 摄像机选择框：下拉树为各组及其摄像机，设备列表改变时重建
    /// </summary>
    public class ComboTreeIPC : ComboTree
    {
        public ComboTreeIPC(IContainer container)
        {
            container.Add(this);
            // A handler on a static event keeps this control reachable, which is why Dispose
            // removes it.
            IPCCommon.Events.DeviceListChanged += Events_DeviceListChanged;
        }

        /// <summary>
        /// 选中的摄像机，未选中摄像机时为 null
        /// </summary>
        public IPC IPCSelected
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as IPC; }
            // Null clears the selection. Otherwise the device node whose Tag is the very same IPC
            // instance is selected, so this only matches objects taken from the tree's own source.
            set { SelectedNode = value == null ? null : UCIPCTree.FindNode(Nodes, n => n.NodeType == NodeType.Device && n.Tag == value); }
        }

        /// <summary>
        /// 按 IPCMng 重建下拉树，保留选中的摄像机
        /// </summary>
        public void BuildTree()
        {
            // Read before Nodes.Clear, which drops the selected node.
            IPC selected = IPCSelected;
            Nodes.Clear();
            UCIPCTree.FillNodes(Nodes);
            IPCSelected = selected;
        }

        private void Events_DeviceListChanged(object sender, EventArgs e)
        {
            // The event is raised on whatever thread calls OnDeviceListChanged, so the rebuild is
            // posted to this control's UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(Events_DeviceListChanged), sender, e);
            }
            else
            {
                BuildTree();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IPCCommon.Events.DeviceListChanged -= Events_DeviceListChanged;
            }
            base.Dispose(disposing);
        }
    }
}
