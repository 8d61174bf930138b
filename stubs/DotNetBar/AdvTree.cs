// Stand-in for DevComponents DotNetBar (namespace DevComponents.AdvTree): a tree view whose nodes are Node objects.
using System;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    /// <summary>A tree node; subclass it to carry more data.</summary>
    public class Node : TreeNode
    {
        public Node()
        {
        }

        public Node(string text) : base(text)
        {
        }

        public new Node Parent
        {
            get { return base.Parent as Node; }
        }
    }

    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; }
    }

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    public class TreeNodeMouseEventArgs : MouseEventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int x, int y)
            : base(button, clicks, x, y, 0)
        {
            Node = node;
        }

        public Node Node { get; }
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    /// <summary>A tree view of Nodes: AfterNodeSelect follows each selection, NodeDoubleClick a double click on a node.</summary>
    public class AdvTree : TreeView
    {
        public event AdvTreeNodeEventHandler AfterNodeSelect;
        public event TreeNodeMouseEventHandler NodeDoubleClick;

        public new Node SelectedNode
        {
            get { return base.SelectedNode as Node; }
            set { base.SelectedNode = value; }
        }

        public new Node GetNodeAt(int x, int y)
        {
            return base.GetNodeAt(x, y) as Node;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            AfterNodeSelect?.Invoke(this, new AdvTreeNodeEventArgs(e.Node as Node));
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            NodeDoubleClick?.Invoke(this, new TreeNodeMouseEventArgs(e.Node as Node, e.Button, e.Clicks, e.X, e.Y));
        }
    }
}
