/*
 * Shows the camera groups and cameras held in IPCMng as a tree, using an AdvTree that fills the
 * control. BuildTree clears the tree and refills it through FillNodes. The Add, Remove and Move
 * methods keep it in step with later changes without a rebuild. Each node is a MyNode whose
 * NodeType tells a group from a camera, and that type decides both where a camera may be added and
 * which context menu a right click shows. Selection and double-click events of the inner tree are
 * raised again with this control as sender.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using IPCCommon.CoreObj;

namespace IPCCommon
{
    /// <summary>
    /// 摄像机树：IPCMng 中的组（按 ParentID 嵌套）与其下的摄像机；右键组、摄像机或空白处时弹出相应菜单
    /// </summary>
    public class UCIPCTree : UserControl
    {
        private readonly AdvTree _tree = new AdvTree();

        public UCIPCTree()
        {
            _tree.Dock = DockStyle.Fill;
            // Keeps the selected node highlighted when focus moves away, for example to a context
            // menu.
            _tree.HideSelection = false;
            // Events are forwarded only when something has subscribed. The sender becomes this
            // control rather than the inner AdvTree, and the event arguments pass through
            // unchanged.
            _tree.AfterNodeSelect += (s, e) => { if (AfterNodeSelect != null) AfterNodeSelect(this, e); };
            _tree.NodeDoubleClick += (s, e) => { if (NodeDoubleClick != null) NodeDoubleClick(this, e); };
            _tree.MouseUp += Tree_MouseUp;
            Controls.Add(_tree);
        }

        /// <summary>组节点的右键菜单</summary>
        public ContextMenuStrip IPCGroupNodeMenu { get; set; }

        /// <summary>摄像机节点的右键菜单</summary>
        public ContextMenuStrip IPCNodeMenu { get; set; }

        /// <summary>空白处的右键菜单</summary>
        public ContextMenuStrip TreeMenu { get; set; }

        public event AdvTreeNodeEventHandler AfterNodeSelect;

        public event TreeNodeMouseEventHandler NodeDoubleClick;

        /// <summary>
        /// 选中的节点
        /// </summary>
        public MyNode SelectedNode
        {
            // The as cast gives null both when nothing is selected and when the selected node is
            // not a MyNode.
            get { return _tree.SelectedNode as MyNode; }
            set { _tree.SelectedNode = value; }
        }

        /// <summary>
        /// 位于 (x, y)（本控件坐标）的节点，没有时为 null
        /// </summary>
        public Node GetNodeAt(int x, int y)
        {
            return _tree.GetNodeAt(x, y);
        }

        /// <summary>
        /// 按 IPCMng 重建整棵树
        /// </summary>
        public void BuildTree()
        {
            // BeginUpdate and EndUpdate bracket the rebuild so the tree redraws once. Nodes from
            // before the rebuild are discarded, so MyNode references that callers still hold,
            // including an earlier SelectedNode, no longer belong to the tree.
            _tree.BeginUpdate();
            _tree.Nodes.Clear();
            FillNodes(_tree.Nodes);
            _tree.ExpandAll();
            _tree.EndUpdate();
        }

        /// <summary>
        /// 在 parent 下（为 null 时在根上）加入组节点
        /// </summary>
        public void AddIPCGroup(IPCGroup g, MyNode parent)
        {
            NodesOf(parent).Add(new MyNode(NodeType.Group, g.Name, g));
        }

        /// <summary>
        /// 在 parent 下加入摄像机节点；parent 为摄像机时加在它所在的组（或根）上
        /// </summary>
        public void AddIPC(IPC ipc, MyNode parent)
        {
            // Climbs from a camera node to its nearest non-camera ancestor, so cameras never nest
            // under cameras. If parent is camera C inside group G, the new camera goes under G; if
            // C sits on the root, parent becomes null, which means the root.
            while (parent != null && parent.NodeType == NodeType.Device)
            {
                parent = parent.Parent as MyNode;
            }
            NodesOf(parent).Add(new MyNode(NodeType.Device, ipc.Name, ipc));
        }

        public void RemoveNode(MyNode node)
        {
            node.Remove();
        }

        /// <summary>
        /// 把节点移到 newParent 下（为 null 时移到根上）
        /// </summary>
        public void MoveNode(MyNode node, MyNode newParent)
        {
            // A node already in a tree is detached first; a node not yet in any tree, such as one
            // just built, is added directly.
            if (node.TreeView != null)
            {
                node.Remove();
            }
            NodesOf(newParent).Add(node);
        }

        /// <summary>
        /// 组 g 的节点，没有时为 null
        /// </summary>
        public MyNode GetDeviceGroupNode(IPCGroup g)
        {
            // Searches the whole tree depth-first. Tag is compared with g by reference, so a
            // different IPCGroup instance for the same group does not match.
            return FindNode(_tree.Nodes, n => n.NodeType == NodeType.Group && n.Tag == g);
        }

        private TreeNodeCollection NodesOf(MyNode parent)
        {
            return parent == null ? _tree.Nodes : parent.Nodes;
        }

        private void Tree_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            MyNode node = _tree.GetNodeAt(e.X, e.Y) as MyNode;
            if (node != null)
            {
                // The clicked node is selected before the menu opens, so menu handlers that read
                // SelectedNode act on that node. A click on blank space leaves the selection
                // unchanged.
                _tree.SelectedNode = node;
            }
            // Blank space gives TreeMenu, a group node gives IPCGroupNodeMenu, and any other node
            // type gives IPCNodeMenu. If that menu is unset, nothing is shown.
            ContextMenuStrip menu = node == null ? TreeMenu : node.NodeType == NodeType.Group ? IPCGroupNodeMenu : IPCNodeMenu;
            if (menu != null)
            {
                menu.Show(_tree, e.Location);
            }
        }

        /// <summary>
        /// 在 roots 下加入各组（ParentID 指向的组不存在时，如 0 或 -1，放在根上）及各摄像机（放在 GroupID 的组下，没有该组时放在根上）
        /// </summary>
        internal static void FillNodes(TreeNodeCollection roots)
        {
            // All group nodes are created first and keyed by group ID, so a child group finds its
            // parent whatever order the groups come in. Duplicate IDs make ToDictionary throw.
            Dictionary<int, MyNode> groups = IPCMng.IPCGroups.ToDictionary(g => g.Entity.ID, g => new MyNode(NodeType.Group, g.Name, g));
            MyNode parent;
            // Example: group 1 with ParentID -1 goes on the root, and group 2 with ParentID 1 goes
            // under group 1's node.
            foreach (IPCGroup g in IPCMng.IPCGroups)
            {
                (groups.TryGetValue(g.Entity.ParentID, out parent) ? parent.Nodes : roots).Add(groups[g.Entity.ID]);
            }
            // A camera with GroupID 2 goes under group 2's node; one whose GroupID matches no
            // group, such as 0, goes on the root.
            foreach (IPC ipc in IPCMng.DictIPC.Values)
            {
                (groups.TryGetValue(ipc.Entity.GroupID, out parent) ? parent.Nodes : roots).Add(new MyNode(NodeType.Device, ipc.Name, ipc));
            }
        }

        /// <summary>
        /// nodes 及其各层子节点中第一个满足 match 的节点
        /// </summary>
        internal static MyNode FindNode(TreeNodeCollection nodes, System.Func<MyNode, bool> match)
        {
            // Walks the tree in pre-order: each node is tested before its children, so a matching
            // ancestor wins over a matching descendant. Nodes that are not MyNode are skipped
            // together with their subtrees.
            foreach (MyNode node in nodes.OfType<MyNode>())
            {
                MyNode found = match(node) ? node : FindNode(node.Nodes, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
