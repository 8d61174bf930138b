/*
 * Wraps NetSDK. Login and logout are synchronous and locked per camera. Search, config and
 * download requests return at once, and their results arrive through NetSDK.Callback, which routes
 * them by event type to the four public events. Those events fire on the SDK's worker thread, so
 * UI subscribers must marshal. Init must run first so the callback is hooked.
 */
using System;
using IPCCommon.CoreObj;
using IPCDriver;
using IPCNetSDK;

namespace IPCCommon
{
    /// <summary>
    /// 相机SDK的封装：请求立即返回，结果由 SDK 在工作线程上回调，经下列事件转交
    /// </summary>
    public static class IPCSDK
    {
        /// <summary>
        /// 局域网设备搜索结果（XmlSearchDeviceResult 文本）
        /// </summary>
        public static event DeviceSearchResultEventHandle DeviceSearchResultCallbackEvent;

        /// <summary>
        /// 录像下载进度（XmlDownloadPosition 文本）
        /// </summary>
        public static event ReplayPositionCallback DownloadCallbackEvent;

        /// <summary>
        /// 设备参数（消息头 XmlEventHead 文本，消息体为该类型参数的文本）
        /// </summary>
        public static event DeviceConfigEventHandle ConfigCallbackEvent;

        /// <summary>
        /// 录像文件搜索结果（XmlRecordFileList 文本）
        /// </summary>
        public static event DeviceSearchResultEventHandle RecordFileSearchCallbackEvent;

        /// <summary>
        /// 初始化 SDK 并接收其回调（程序启动时调用）
        /// </summary>
        public static ErrorCode Init()
        {
            // Removing the handler first means repeated Init calls leave exactly one handler
            // attached.
            NetSDK.Callback -= NetSDK_Callback;
            NetSDK.Callback += NetSDK_Callback;
            return (ErrorCode)NetSDK.Init();
        }

        /// <summary>
        /// 登录设备（同步）：UID 有效时按设备ID，否则按地址与端口
        /// </summary>
        public static ErrorCode OpenDevice(IPC ipc)
        {
            // 同一摄像机的登录与登出依次进行，不会重复登录
            lock (ipc)
            {
                // Already logged in: returns success without a second login.
                if (ipc.Connected)
                {
                    return ErrorCode.Ecode_Success;
                }
                int handle;
                // A non-zero UIDValid logs in by device ID. Otherwise an empty ID is passed and
                // the SDK relies on IP and port.
                ErrorCode code = (ErrorCode)NetSDK.Login(ipc.Entity.UIDValid != 0 ? ipc.Entity.Uid : "", ipc.Entity.IP, ipc.Entity.Port,
                    ipc.Entity.UserName, ipc.Entity.Pwd, out handle);
                if (code == ErrorCode.Ecode_Success)
                {
                    // The handle is stored only on success, so a failed login leaves the camera as
                    // it was.
                    ipc.Handle = handle;
                }
                return code;
            }
        }

        /// <summary>
        /// 登出设备
        /// </summary>
        public static ErrorCode CloseDevice(IPC ipc)
        {
            lock (ipc)
            {
                if (!ipc.Connected)
                {
                    return ErrorCode.Ecode_InvalidHandle;
                }
                int handle = ipc.Handle;
                // Cleared before Logout, so the camera's handle is reset whatever the SDK returns.
                ipc.Handle = 0;
                return (ErrorCode)NetSDK.Logout(handle);
            }
        }

        /// <summary>
        /// 搜索局域网设备，结果见 DeviceSearchResultCallbackEvent
        /// </summary>
        public static ErrorCode SearchDevice()
        {
            return (ErrorCode)NetSDK.SearchDevice();
        }

        /// <summary>
        /// 读取（CONFIG_GET，结果见 ConfigCallbackEvent）或设置（CONFIG_SET，xml 为参数文本）设备参数
        /// </summary>
        public static ErrorCode ControlDevice(IPC ipc, DeviceControlType ctl, DeviceConfigType cfg, string xml)
        {
            // A request to a camera that is not logged in fails here with Ecode_InvalidHandle and
            // never reaches the SDK.
            if (!ipc.Connected)
            {
                return ErrorCode.Ecode_InvalidHandle;
            }
            // Any control type other than CONFIG_SET is treated as a read. cfg is passed as its
            // integer value.
            return (ErrorCode)(ctl == DeviceControlType.CONFIG_SET ? NetSDK.SetConfig(ipc.Handle, (int)cfg, xml) : NetSDK.GetConfig(ipc.Handle, (int)cfg));
        }

        /// <summary>
        /// 搜索开始时间在 [begin, end] 内的录像文件，结果见 RecordFileSearchCallbackEvent
        /// </summary>
        public static ErrorCode SearchRecordFile(IPC ipc, DateTime begin, DateTime end)
        {
            if (!ipc.Connected)
            {
                return ErrorCode.Ecode_InvalidHandle;
            }
            return (ErrorCode)NetSDK.SearchRecordFile(ipc.Handle, begin, end);
        }

        /// <summary>
        /// 下载录像文件到本地，进度见 DownloadCallbackEvent
        /// </summary>
        /// <param name="totalSize">文件字节数（进度由 SDK 按文件本身报告）</param>
        public static ErrorCode RecordDownload(IPC ipc, string remoteFileName, string localFileName, int totalSize)
        {
            if (!ipc.Connected)
            {
                return ErrorCode.Ecode_InvalidHandle;
            }
            return (ErrorCode)NetSDK.Download(ipc.Handle, remoteFileName, localFileName);
        }

        /// <summary>
        /// 控制下载：start 为 false 时停止该设备正在进行的下载；为 true 时下载已由 RecordDownload 开始，无需操作
        /// </summary>
        public static ErrorCode RecordDownloadControl(IPC ipc, bool start)
        {
            if (!ipc.Connected)
            {
                return ErrorCode.Ecode_InvalidHandle;
            }
            return start ? ErrorCode.Ecode_Success : (ErrorCode)NetSDK.StopDownload(ipc.Handle);
        }

        private static void NetSDK_Callback(int eventType, string headXml, string bodyXml)
        {
            try
            {
                // Search and record-file events carry their payload in bodyXml, download progress
                // comes in headXml, and config events pass both. Unknown event types are ignored.
                // The trailing 0, 0 arguments are always zero here.
                switch (eventType)
                {
                    case NetSDK.EVENT_SEARCH:
                        if (DeviceSearchResultCallbackEvent != null)
                            DeviceSearchResultCallbackEvent(bodyXml, XmlDataType.XML_TEXTORBASE64, 0, 0);
                        break;
                    case NetSDK.EVENT_CONFIG:
                        if (ConfigCallbackEvent != null)
                            ConfigCallbackEvent(headXml, XmlDataType.XML_TEXTORBASE64, bodyXml, XmlDataType.XML_TEXTORBASE64);
                        break;
                    case NetSDK.EVENT_RECORDFILES:
                        if (RecordFileSearchCallbackEvent != null)
                            RecordFileSearchCallbackEvent(bodyXml, XmlDataType.XML_TEXTORBASE64, 0, 0);
                        break;
                    case NetSDK.EVENT_DOWNLOAD:
                        if (DownloadCallbackEvent != null)
                            DownloadCallbackEvent(headXml, XmlDataType.XML_TEXTORBASE64, 0, 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                // 回调在 SDK 的工作线程上，异常到此为止，记入日志
                LogHelper.Error(ex);
            }
        }
    }
}
