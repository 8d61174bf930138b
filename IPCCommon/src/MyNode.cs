using DevComponents.AdvTree;

namespace IPCCommon
{
    /// <summary>
    /// 摄像机树的节点：Tag 为 IPCGroup（组）或 IPC（摄像机）
    /// </summary>
    public class MyNode : Node
    {
        public MyNode(NodeType nodeType, string text, object tag)
            : base(text)
        {
            NodeType = nodeType;
            Tag = tag;
        }

        /// <summary>
        /// 节点类型
        /// </summary>
        public NodeType NodeType { get; private set; }
    }

    /// <summary>
    /// 节点类型
    /// </summary>
    public enum NodeType
    {
        Group,
        Device
    }
}
