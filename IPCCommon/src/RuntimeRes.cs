/*
 * Holds state shared at run time: the main form, the local recording and download directories
 * derived from LocalConfig, and initialization parameters read lazily from XML.
 */
using System.IO;
using System.Windows.Forms;
using IPCDriver.Xml;

namespace IPCCommon
{
    /// <summary>
    /// 运行时资源
    /// </summary>
    public static class RuntimeRes
    {
        private static XmlInit _initConfig;

        /// <summary>
        /// 主窗体（由启动程序设置）
        /// </summary>
        public static Form MainForm;

        /// <summary>
        /// 录像存放目录（本地文件目录下的 Record）
        /// </summary>
        public static string RecordFilesPath
        {
            // CreateDirectory creates the folder if it is missing and returns it, so every read
            // gives an existing absolute path and follows later changes to LocalFilesPath.
            get { return Directory.CreateDirectory(Path.Combine(LocalConfig.LocalConfig.Config.Paths.LocalFilesPath, "Record")).FullName; }
        }

        /// <summary>
        /// 下载文件存放目录（本地文件目录下的 Download）
        /// </summary>
        public static string RecordFilesPathDownload
        {
            get { return Directory.CreateDirectory(Path.Combine(LocalConfig.LocalConfig.Config.Paths.LocalFilesPath, "Download")).FullName; }
        }

        /// <summary>
        /// 初始化参数，首次读取时从 xml/Initialize/Initialize.xml 加载
        /// </summary>
        public static XmlInit InitConfig
        {
            get
            {
                // Loaded on first read and cached for the rest of the run; later edits to the file
                // are not seen.
                if (_initConfig == null)
                {
                    _initConfig = StaticRes.Deserialize<XmlInit>(Path.Combine(StaticRes.AppPath, "xml", "Initialize", "Initialize.xml"));
                }
                return _initConfig;
            }
        }
    }
}
