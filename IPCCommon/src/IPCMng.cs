/*
 * Keeps the in-memory cameras and groups loaded from the database. It also runs SDK logins and
 * logouts on one background chain, so they execute one at a time in the order they were requested.
 * Init reads AutoConnectDevice and may start logins, so LocalConfig.Load and IPCSDK.Init must come
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IPCCommon.CoreObj;
using IPCEntity;
using Raltebex.DBInterface;

namespace IPCCommon
{
    /// <summary>
    /// 摄像机与组的管理
    /// </summary>
    public static class IPCMng
    {
        /// <summary>
        /// 摄像机，以设备ID（Entity.Uid）为键
        /// </summary>
        public static Dictionary<string, IPC> DictIPC = new Dictionary<string, IPC>();

        /// <summary>
        /// 组
        /// </summary>
        public static List<IPCGroup> IPCGroups = new List<IPCGroup>();

        /// <summary>
        /// 从数据库加载组与摄像机；配置为启动后连接设备时连接每台摄像机（程序启动时调用）
        /// </summary>
        public static void Init()
        {
            IPCGroups = DBHelper.GetRecords(typeof(TIPCGroup).Namespace, TIPCGroup.TableNameCns, "")
                .Select(r => new IPCGroup((TIPCGroup)r)).ToList();
            // Replaced rather than cleared, so a second Init starts from the database contents
            // alone.
            DictIPC = new Dictionary<string, IPC>();
            foreach (TIPC ent in DBHelper.GetRecords(typeof(TIPC).Namespace, TIPC.TableNameCns, ""))
            {
                AddIPC(new IPC { Entity = ent }, LocalConfig.LocalConfig.Config.AutoConnectDevice);
            }
        }

        /// <summary>
        /// 按设备ID取摄像机，没有时为 null
        /// </summary>
        public static IPC GetIPC(string guid)
        {
            IPC ipc;
            // A null guid makes TryGetValue throw ArgumentNullException.
            return DictIPC.TryGetValue(guid, out ipc) ? ipc : null;
        }

        /// <summary>
        /// 加入摄像机，connect 为真时连接它
        /// </summary>
        public static void AddIPC(IPC ipc, bool connect)
        {
            // Indexer assignment: a camera with an existing GUID replaces the earlier entry
            // instead of throwing.
            DictIPC[ipc.GUID] = ipc;
            if (connect)
            {
                ConnectIPCAsyn(ipc);
            }
        }

        /// <summary>
        /// 断开并移除摄像机
        /// </summary>
        public static void RemoveIPC(IPC ipc)
        {
            if (ipc.Connected)
            {
                // This logout runs synchronously on the caller's thread, not through the queue.
                IPCSDK.CloseDevice(ipc);
            }
            DictIPC.Remove(ipc.GUID);
        }

        /// <summary>
        /// 在后台线程中连接摄像机
        /// </summary>
        public static void ConnectIPCAsyn(IPC ipc)
        {
            RunAsyn(() => IPCSDK.OpenDevice(ipc));
        }

        /// <summary>
        /// 在后台线程中断开摄像机
        /// </summary>
        public static void LogoutIPCAsyn(IPC ipc)
        {
            RunAsyn(() => IPCSDK.CloseDevice(ipc));
        }

        /// <summary>
        /// Tail of the chain of pending SDK calls. It starts as a completed task, so the first
        /// queued action runs at once.
        /// </summary>
        private static Task _queue = Task.FromResult(0);

        /// <summary>
        /// 连接与断开在后台按调用顺序依次执行，先断开后重连不会颠倒
        /// </summary>
        private static void RunAsyn(Action action)
        {
            // The lock stops two callers from chaining onto the same tail, which would let their
            // actions run side by side.
            lock (DictIPC)
            {
                // ContinueWith runs even after a faulted step, and the catch logs each failure so
                // later steps still run. Example: LogoutIPCAsyn then ConnectIPCAsyn on one camera
                // means the logout finishes before the login starts.
                _queue = _queue.ContinueWith(t =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                });
            }
        }
    }
}
