/*
 * Keeps one process-wide DownloadTask whose list is read from and written to dt.last under
 * StaticRes.AppPath. AddTask appends only entries not already present by device and remote file
 * name, then raises TaskAdded. RemoveTask and IsTaskExists match by list equality. Load replaces
 * the whole object, so lists taken earlier through Tasks stop referring to the live data.
 */
using IPCCommon;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IPCReplay
{
    public static class DownloadTaskMng
    {
        private static DownloadTask _dtask = new DownloadTask();

        public static event FileDownloadTaskEventHandler TaskAdded;

        /// <summary>
        /// 下载任务（Load 读入的与 AddTask 加入的）
        /// </summary>
        public static List<IPCFile> Tasks
        {
            get { return _dtask.Tasks; }
        }

        /// <summary>
        /// 从文件加载下载任务
        /// </summary>
        public static void Load()
        {
            try
            {
                // On failure the error is only logged and the previous task list stays in use.
                _dtask = StaticRes.Deserialize<DownloadTask>(System.IO.Path.Combine(StaticRes.AppPath, "dt.last"));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// 序列化到文件
        /// </summary>
        public static void Save()
        {
            try
            {
                StaticRes.SerializeObj(_dtask, System.IO.Path.Combine(StaticRes.AppPath, "dt.last"));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public static void AddTask(IPCFile task)
        {
            // Duplicates are matched on DeviceID plus remote file name, not by reference. A new
            // object for the same recording is ignored, and no event fires for it.
            if (_dtask.Tasks.Find(f => f.DeviceID == task.DeviceID && f.RemoteInfo.filename == task.RemoteInfo.filename) == null)
            {
                _dtask.Tasks.Add(task);
                if (TaskAdded != null)
                {
                    TaskAdded(task);
                }
            }
        }

        public static bool IsTaskExists(IPCFile task)
        {
            return _dtask.Tasks.Contains(task);
        }

        public static void RemoveTask(IPCFile task)
        {
            if (_dtask.Tasks.Contains(task))
            {
                _dtask.Tasks.Remove(task);
            }
        }
    }
}
