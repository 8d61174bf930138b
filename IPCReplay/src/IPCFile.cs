/*
 * Holds one recorded file's remote metadata, its device ID and its download status, and derives
 * the local download path and byte size from them. LocFileName builds a path only when the device
 * ID is a key in IPCMng.DictIPC.
 */
using System;
using IPCDriver.Xml;
using IPCCommon;

namespace IPCReplay
{
    public class IPCFile
    {
        private string _deviceid = "";
        private RecordFile _remoteInfo = null;
        /// <summary>
        /// Starts as DownloadFinished until a caller sets Status.
        /// </summary>
        private RecordFileStatus _status = RecordFileStatus.DownloadFinished;
        public RecordFile RemoteInfo { get { return _remoteInfo; } set { _remoteInfo = value; } }

        /// <summary>
        /// 下载到本地的文件名
        /// </summary>
        public string LocFileName
        {
            get
            {
               
                if (IPCMng.DictIPC.ContainsKey(_deviceid))
                {
                    DateTime startTime = DateTime.Now;
                    // If starttime fails to parse, TryParse sets startTime to DateTime.MinValue,
                    // giving the name suffix 0001-01-01-00-00-00.
                    DateTime.TryParse(RemoteInfo.starttime,out startTime);
                    // Yields "{DeviceID}_{filename}_{yyyy-MM-dd-HH-mm-ss}.mp4" under the download
                    // folder; this path reads RemoteInfo without a null check, unlike TotalSize.
                    return System.IO.Path.Combine(RuntimeRes.RecordFilesPathDownload, string.Format("{0}_{1}_{2}.mp4",DeviceID,_remoteInfo.filename,startTime.ToString("yyyy-MM-dd-HH-mm-ss")));                
                }
                return "";
            }
        }
        /// <summary>
        /// 文件总字节数
        /// </summary>
        public int TotalSize
        {
            get
            {
                // With no remote metadata assigned, the size is reported as 0.
                if (_remoteInfo != null) return _remoteInfo.size;
                return 0;
            }
        }
        /// <summary>
        /// 文件所属设备ID
        /// </summary>
        public string DeviceID { get { return _deviceid; } set { _deviceid = value; } }
        /// <summary>
        /// 文件下载状态
        /// </summary>
        public RecordFileStatus Status { get { return _status; } set { _status = value; } }
    }
}
