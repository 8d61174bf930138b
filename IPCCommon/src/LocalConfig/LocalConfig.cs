/*
 * Holds the shared settings object. It is read from LocalConfig.xml at startup and written back at
 * exit through XmlSerializer, so every public read/write property of these classes becomes an XML
 * element. Property initializers supply the defaults, both when no file exists and for elements an
 * existing file lacks. Other code reads and changes the single Config instance directly.
 */
using System.IO;

namespace IPCCommon.LocalConfig
{
    /// <summary>
    /// 本地配置：启动时 Load 读取配置文件，退出时 Save 写回
    /// </summary>
    public static class LocalConfig
    {
        /// <summary>
        /// 配置文件
        /// </summary>
        public static string FileName = Path.Combine(StaticRes.AppPath, "LocalConfig.xml");

        /// <summary>
        /// 当前配置
        /// </summary>
        public static Settings Config = new Settings();

        /// <summary>
        /// 读取配置文件；文件不存在时使用默认值
        /// </summary>
        public static void Load()
        {
            // A file that exists but cannot be parsed makes Deserialize throw; it does not fall
            // back to defaults.
            Config = File.Exists(FileName) ? StaticRes.Deserialize<Settings>(FileName) : new Settings();
        }

        /// <summary>
        /// 保存到配置文件
        /// </summary>
        public static void Save()
        {
            // SerializeObj creates the directory if needed and overwrites the file.
            StaticRes.SerializeObj(Config, FileName);
        }
    }

    /// <summary>
    /// 配置项
    /// </summary>
    public class Settings
    {
        /// <summary>开机自动运行</summary>
        public bool AutoRun { get; set; }
        /// <summary>启动后连接所有设备</summary>
        public bool AutoConnectDevice { get; set; } = true;
        /// <summary>
        /// Nested sections are created up front, so callers can read something like Config.Paths
        /// without null checks. A file that omits a section keeps these instances.
        /// </summary>
        public LastOperation LastOperation { get; set; } = new LastOperation();
        public UserInfo UserInfo { get; set; } = new UserInfo();
        public Paths Paths { get; set; } = new Paths();
        public Media Media { get; set; } = new Media();
        public DefaultFiles IPCConfigDefaultFiles { get; set; } = new DefaultFiles();
    }

    /// <summary>
    /// 退出前的操作
    /// </summary>
    public class LastOperation
    {
        public Switch LiveVideo { get; set; } = new Switch();
    }

    /// <summary>
    /// 开关
    /// </summary>
    public class Switch
    {
        public bool Enable { get; set; }
    }

    /// <summary>
    /// 登录账号
    /// </summary>
    public class UserInfo
    {
        /// <summary>记住账号</summary>
        public bool Remember { get; set; }
        /// <summary>当前用户名</summary>
        public string User { get; set; } = "";
    }

    /// <summary>
    /// 路径
    /// </summary>
    public class Paths
    {
        /// <summary>
        /// Null or empty means the default directory is used.
        /// </summary>
        private string _localFilesPath = "";

        /// <summary>
        /// 本地文件（录像、下载）存放目录；为空时为程序目录下的 LocalFiles
        /// </summary>
        public string LocalFilesPath
        {
            // XmlSerializer saves what this getter returns, so after a save the fallback path is
            // written out as an explicit value. Example: an empty value gives AppPath followed by
            // LocalFiles.
            get { return string.IsNullOrEmpty(_localFilesPath) ? Path.Combine(StaticRes.AppPath, "LocalFiles") : _localFilesPath; }
            set { _localFilesPath = value; }
        }
    }

    /// <summary>
    /// 录像存储
    /// </summary>
    public class Media
    {
        /// <summary>录像分段大小（M）</summary>
        public int RecordSectionLen { get; set; } = 200;
        /// <summary>磁盘满时覆盖旧录像</summary>
        public bool RecordAutoCover { get; set; } = true;
        /// <summary>磁盘预留空间（M）</summary>
        public int DiskFreeSpace { get; set; } = 1000;
    }

    /// <summary>
    /// 各设备配置页的默认配置文件（路径相对于程序目录）
    /// </summary>
    public class DefaultFiles
    {
        /// <summary>
        /// The paths are relative and use backslashes. Enable starts false, so no file is used
        /// until it is switched on.
        /// </summary>
        public DefaultFile Alarm { get; set; } = new DefaultFile("xml\\Default\\Alarm.xml");
        public DefaultFile DDNS { get; set; } = new DefaultFile("xml\\Default\\DDNS.xml");
        public DefaultFile EMail { get; set; } = new DefaultFile("xml\\Default\\EMail.xml");
        public DefaultFile FTP { get; set; } = new DefaultFile("xml\\Default\\FTP.xml");
        public DefaultFile Net { get; set; } = new DefaultFile("xml\\Default\\Net.xml");
        public DefaultFile PTZ { get; set; } = new DefaultFile("xml\\Default\\PTZ.xml");
        public DefaultFile DateTime { get; set; } = new DefaultFile("xml\\Default\\DateTime.xml");
    }

    /// <summary>
    /// 默认配置文件：Enable 为真时配置页用 Value 指向的文件
    /// </summary>
    public class DefaultFile
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild DefaultFile when
        /// loading.
        /// </summary>
        public DefaultFile()
        {
        }

        public DefaultFile(string value)
        {
            Value = value;
        }

        public bool Enable { get; set; }
        public string Value { get; set; }
    }
}
