using IPCEntity;

namespace IPCCommon.CoreObj
{
    /// <summary>
    /// 摄像机：数据库记录与 SDK 会话
    /// </summary>
    public class IPC
    {
        public IPC()
        {
            Entity = new TIPC();
        }

        /// <summary>
        /// 数据库记录
        /// </summary>
        public TIPC Entity { get; set; }

        /// <summary>
        /// SDK 登录句柄，未登录时为 0
        /// </summary>
        internal int Handle { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return Entity.Namex; }
        }

        /// <summary>
        /// 设备ID
        /// </summary>
        public string GUID
        {
            get { return Entity.Uid; }
        }

        /// <summary>
        /// 已登录设备
        /// </summary>
        public bool Connected
        {
            get { return Handle > 0; }
        }

        /// <summary>
        /// 在线状态
        /// </summary>
        public IPCStatus Status
        {
            get { return Connected ? IPCStatus.Online : IPCStatus.Offline; }
        }

        /// <summary>
        /// 正在预览（本程序无实时视频，恒为 false）
        /// </summary>
        public bool Playing
        {
            get { return false; }
        }

        /// <summary>
        /// 登录用户在设备上的类型：0 管理员，1 高级操作员，2 普通操作员
        /// </summary>
        public int UserType { get; set; }
    }

    /// <summary>
    /// 摄像机在线状态
    /// </summary>
    public enum IPCStatus
    {
        Offline,
        Online
    }

    /// <summary>
    /// 以摄像机为参数的事件
    /// </summary>
    public delegate void DVoidIPCEventHandler(IPC ipc);
}
