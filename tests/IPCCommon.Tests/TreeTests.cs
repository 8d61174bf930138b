/*
 * Builds IPC trees from IPCMng's static groups and cameras. Group and Camera create entities in
 * memory, and Camera also registers each camera with IPCMng; each test clears both collections in
 * finally so the next one starts empty. The first test checks how UCIPCTree nests groups and
 * cameras, and the second checks that ComboTreeIPC rebuilds on OnDeviceListChanged and keeps its
 * selection.
 */
using System.ComponentModel;
using System.Linq;
using DevComponents.AdvTree;
using IPCCommon.CoreObj;
using IPCEntity;
using Xunit;

namespace IPCCommon.Tests
{
    public class TreeTests
    {
        private static IPCGroup Group(int id, string name, int parent)
        {
            return new IPCGroup(new TIPCGroup { ID = id, Namex = name, ParentID = parent });
        }

        private static IPC Camera(string uid, int group)
        {
            IPC ipc = new IPC();
            ipc.Entity.Uid = uid;
            ipc.Entity.Namex = uid;
            ipc.Entity.GroupID = group;
            IPCMng.AddIPC(ipc, false);
            return ipc;
        }

        [Fact]
        public void GroupsNestByParentAndCamerasSitInTheirGroup()
        {
            // Gate names Site, ID 1, as its parent. Site's -1 and Yard's 0 name no existing group,
            // so both are expected at the root.
            IPCGroup site = Group(1, "Site", -1), gate = Group(2, "Gate", 1), yard = Group(3, "Yard", 0);
            // The groups are added out of order, yet the root order asserted below is Site, then
            // Yard, then the camera with group -1, so groups come before cameras at the root.
            IPCMng.IPCGroups.AddRange(new[] { gate, site, yard });
            IPC front = Camera("IPC100001", 2), loose = Camera("IPC100002", -1);
            try
            {
                using (UCIPCTree tree = new UCIPCTree())
                {
                    tree.BuildTree();

                    MyNode gateNode = tree.GetDeviceGroupNode(gate);
                    Assert.Same(site, gateNode.Parent.Tag);
                    Assert.Null(tree.GetDeviceGroupNode(site).Parent);
                    Assert.Null(tree.GetDeviceGroupNode(yard).Parent);
                    Assert.Same(front, gateNode.Nodes.Cast<MyNode>().Single().Tag);
                    Assert.Equal(new object[] { site, yard, loose }, ((AdvTree)tree.Controls[0]).Nodes.Cast<MyNode>().Select(n => n.Tag));

                    // 在摄像机节点上添加的摄像机进入该摄像机所在的组
                    IPC side = Camera("IPC100003", 2);
                    // The target here is the camera node of front, not the group node.
                    tree.AddIPC(side, (MyNode)gateNode.Nodes[0]);
                    Assert.Equal(new object[] { front, side }, gateNode.Nodes.Cast<MyNode>().Select(n => n.Tag));
                }
            }
            finally
            {
                IPCMng.IPCGroups.Clear();
                IPCMng.DictIPC.Clear();
            }
        }

        [Fact]
        public void CameraPickerFollowsDeviceListChangesAndKeepsItsSelection()
        {
            IPC front = Camera("IPC100001", -1);
            try
            {
                using (Container container = new Container())
                {
                    ComboTreeIPC combo = new ComboTreeIPC(container);
                    combo.BuildTree();
                    // The selection is set before the rebuild so the test can see it survive the
                    // rebuild.
                    combo.IPCSelected = front;

                    IPCMng.IPCGroups.Add(Group(1, "Site", -1));
                    Camera("IPC100002", 1);
                    Events.OnDeviceListChanged();

                    Assert.Equal(new[] { "Site", "IPC100001" }, combo.Nodes.Cast<MyNode>().Select(n => n.Text));
                    Assert.Equal("IPC100002", combo.Nodes[0].Nodes[0].Text);
                    Assert.Same(front, combo.IPCSelected);
                }
            }
            finally
            {
                IPCMng.IPCGroups.Clear();
                IPCMng.DictIPC.Clear();
            }
        }
    }
}
