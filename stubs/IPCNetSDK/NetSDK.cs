// Stands in for the IP cameras and their vendor network SDK: a plain in-process simulation of the cameras listed in
// cameras.xml (LAN search, login, settings, record search and download). It calls no network address; replies come
// back as XML text through Callback on worker threads, like the real SDK's callbacks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace IPCNetSDK
{
    /// <summary>
    /// One SDK reply: the event kind (NetSDK.EVENT_*), the head text and the body text.
    /// </summary>
    public delegate void NetSDKCallback(int eventType, string headXml, string bodyXml);

    /// <summary>
    /// The camera SDK's entry points.
    /// </summary>
    public static class NetSDK
    {
        public const int EVENT_SEARCH = 1, EVENT_CONFIG = 2, EVENT_RECORDFILES = 3, EVENT_DOWNLOAD = 4;

        public const int ERR_SUCCESS = 0, ERR_FAILED = -1, ERR_NODEVICE = -2, ERR_USERPASSWORD = -3, ERR_HANDLE = -4,
            ERR_PARAM = -5, ERR_NOFILE = -6, ERR_BUSY = -7;

        public const int CFG_NULL = 0, CFG_NET = 1, CFG_USER = 2, CFG_WIFI = 3, CFG_WIFILIST = 4, CFG_TIME = 5, CFG_FTP = 6,
            CFG_EMAIL = 7, CFG_DDNS = 8, CFG_ALARMOUT = 9, CFG_PTZ = 10, CFG_RECORD = 11, CFG_BASEINFO = 12, CFG_IPCNAME = 13;

        /// <summary>Record files are written in this many parts, one part per PartDelay milliseconds.</summary>
        private const int Parts = 20, PartDelay = 75;

        /// <summary>The cameras data file; defaults to cameras.xml beside IPCNetSDK.dll.</summary>
        public static string DataFile = Path.Combine(Path.GetDirectoryName(new Uri(typeof(NetSDK).Assembly.CodeBase).LocalPath), "cameras.xml");

        /// <summary>Every reply, raised on a worker thread.</summary>
        public static event NetSDKCallback Callback;

        private static readonly object _lock = new object();
        private static List<Camera> _cameras = new List<Camera>();
        private static readonly Dictionary<int, Session> _sessions = new Dictionary<int, Session>();
        private static int _lastHandle;

        /// <summary>
        /// (Re)loads the cameras from DataFile, ending every login and download.
        /// </summary>
        public static int Init()
        {
            List<Camera> cameras;
            try
            {
                XElement root = XElement.Load(DataFile);
                cameras = root.Elements("camera").Select(c => new Camera(c, root.Elements("ap"))).ToList();
            }
            catch (Exception)
            {
                return ERR_FAILED;
            }
            lock (_lock)
            {
                foreach (Session session in _sessions.Values)
                {
                    session.StopDownload();
                }
                _sessions.Clear();
                _cameras = cameras;
            }
            return ERR_SUCCESS;
        }

        /// <summary>
        /// Searches the LAN; every camera answers with one Device of an XmlSearchDeviceResult.
        /// </summary>
        public static int SearchDevice()
        {
            string body;
            lock (_lock)
            {
                body = new XElement("XmlSearchDeviceResult", new XElement("DeviceList", _cameras.Select(c => c.ToDevice()))).ToString();
            }
            Post(EVENT_SEARCH, "", body);
            return ERR_SUCCESS;
        }

        /// <summary>
        /// Logs in to the camera with deviceId, or when deviceId is empty to the one at address and port.
        /// </summary>
        public static int Login(string deviceId, string address, int port, string user, string password, out int handle)
        {
            handle = 0;
            lock (_lock)
            {
                Camera camera = _cameras.Find(c => string.IsNullOrEmpty(deviceId)
                    ? string.Equals(c.Address, address, StringComparison.OrdinalIgnoreCase) && c.Port == port
                    : c.Id == deviceId);
                if (camera == null)
                {
                    return ERR_NODEVICE;
                }
                if (!camera.Accepts(user, password))
                {
                    return ERR_USERPASSWORD;
                }
                handle = ++_lastHandle;
                _sessions[handle] = new Session { Camera = camera };
                return ERR_SUCCESS;
            }
        }

        public static int Logout(int handle)
        {
            lock (_lock)
            {
                Session session;
                if (!_sessions.TryGetValue(handle, out session))
                {
                    return ERR_HANDLE;
                }
                session.StopDownload();
                _sessions.Remove(handle);
                return ERR_SUCCESS;
            }
        }

        /// <summary>
        /// Asks for one settings text; it comes back as EVENT_CONFIG.
        /// </summary>
        public static int GetConfig(int handle, int configType)
        {
            lock (_lock)
            {
                Session session;
                if (!_sessions.TryGetValue(handle, out session))
                {
                    return ERR_HANDLE;
                }
                string body;
                if (!session.Camera.Configs.TryGetValue(configType, out body))
                {
                    return ERR_PARAM;
                }
                Post(EVENT_CONFIG, Head(session.Camera, configType), body);
                return ERR_SUCCESS;
            }
        }

        /// <summary>
        /// Stores one settings text; the user list decides the next login, the net settings the address and port.
        /// </summary>
        public static int SetConfig(int handle, int configType, string xml)
        {
            lock (_lock)
            {
                Session session;
                if (!_sessions.TryGetValue(handle, out session))
                {
                    return ERR_HANDLE;
                }
                return session.Camera.Store(configType, xml) ? ERR_SUCCESS : ERR_PARAM;
            }
        }

        /// <summary>
        /// Lists the record files whose start time is in [begin, end]; the list comes back as EVENT_RECORDFILES.
        /// </summary>
        public static int SearchRecordFile(int handle, DateTime begin, DateTime end)
        {
            lock (_lock)
            {
                Session session;
                if (!_sessions.TryGetValue(handle, out session))
                {
                    return ERR_HANDLE;
                }
                XElement body = new XElement("XmlRecordFileList", new XElement("filelist",
                    session.Camera.Records.Where(r => r.Start >= begin && r.Start <= end).OrderBy(r => r.Start).Select(r => r.ToXml())));
                Post(EVENT_RECORDFILES, Head(session.Camera, CFG_NULL), body.ToString());
                return ERR_SUCCESS;
            }
        }

        /// <summary>
        /// Copies a record file to localFileName in parts, raising EVENT_DOWNLOAD with the position 0..100.
        /// </summary>
        public static int Download(int handle, string remoteFileName, string localFileName)
        {
            lock (_lock)
            {
                Session session;
                if (!_sessions.TryGetValue(handle, out session))
                {
                    return ERR_HANDLE;
                }
                RecordEntry record = session.Camera.Records.Find(r => r.Name == remoteFileName);
                if (record == null)
                {
                    return ERR_NOFILE;
                }
                try
                {
                    localFileName = Path.GetFullPath(localFileName);
                }
                catch (Exception)
                {
                    return ERR_PARAM;
                }
                if (session.Download != null)
                {
                    return ERR_BUSY;
                }
                DownloadJob job = new DownloadJob();
                session.Download = job;
                ThreadPool.QueueUserWorkItem(state => RunDownload(session, job, record, localFileName));
                return ERR_SUCCESS;
            }
        }

        /// <summary>
        /// Stops the running download of that handle and waits briefly for it to end; the partial file stays.
        /// </summary>
        public static int StopDownload(int handle)
        {
            DownloadJob job;
            lock (_lock)
            {
                Session session;
                if (!_sessions.TryGetValue(handle, out session))
                {
                    return ERR_HANDLE;
                }
                job = session.Download;
                session.StopDownload();
            }
            if (job != null)
            {
                job.Done.Wait(1000);
            }
            return ERR_SUCCESS;
        }

        /// <summary>
        /// Writes the file (its name repeated, up to its size) part by part, reporting each part's position,
        /// then 100 once when complete.
        /// </summary>
        private static void RunDownload(Session session, DownloadJob job, RecordEntry record, string localFileName)
        {
            bool complete = false;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(localFileName));
                byte[] pattern = Encoding.UTF8.GetBytes(record.Name + "\n");
                int partSize = (record.Size + Parts - 1) / Parts;
                Raise(EVENT_DOWNLOAD, Position(0), "");
                using (FileStream file = File.Create(localFileName))
                {
                    int written = 0;
                    while (written < record.Size && !job.Stop)
                    {
                        Thread.Sleep(PartDelay);
                        byte[] part = new byte[Math.Min(partSize, record.Size - written)];
                        for (int i = 0; i < part.Length; i++)
                        {
                            part[i] = pattern[(written + i) % pattern.Length];
                        }
                        file.Write(part, 0, part.Length);
                        written += part.Length;
                        if (written < record.Size && !job.Stop)
                        {
                            Raise(EVENT_DOWNLOAD, Position((int)(written * 100L / record.Size)), "");
                        }
                    }
                    complete = written == record.Size && !job.Stop;
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            finally
            {
                lock (_lock)
                {
                    if (session.Download == job)
                    {
                        session.Download = null;
                    }
                }
                job.Done.Set();
            }
            if (complete)
            {
                Raise(EVENT_DOWNLOAD, Position(100), "");
            }
        }

        private static string Head(Camera camera, int configType)
        {
            return new XElement("XmlEventHead", new XElement("deviceid", camera.Id),
                new XElement("data", new XElement("type", configType))).ToString();
        }

        private static string Position(int position)
        {
            return new XElement("XmlDownloadPosition", new XElement("position", position)).ToString();
        }

        /// <summary>
        /// Raises the reply later on a thread-pool thread.
        /// </summary>
        private static void Post(int eventType, string headXml, string bodyXml)
        {
            ThreadPool.QueueUserWorkItem(state => Raise(eventType, headXml, bodyXml));
        }

        private static void Raise(int eventType, string headXml, string bodyXml)
        {
            NetSDKCallback callback = Callback;
            if (callback != null)
            {
                callback(eventType, headXml, bodyXml);
            }
        }

        /// <summary>
        /// A login: the camera and its running download, if any.
        /// </summary>
        private class Session
        {
            public Camera Camera;
            public DownloadJob Download;

            public void StopDownload()
            {
                if (Download != null)
                {
                    Download.Stop = true;
                    Download = null;
                }
            }
        }

        private class DownloadJob
        {
            public volatile bool Stop;
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
        }
    }
}
