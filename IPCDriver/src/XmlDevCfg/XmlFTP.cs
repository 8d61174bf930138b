/*
 * Flat parameter set with no nested objects, so every field maps directly to a child element of
 * the XmlFTP root.
 */
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// FTP上传参数
    /// </summary>
    public class XmlFTP : XmlBase<XmlFTP>
    {
        public string host;
        public int port;
        public string user;
        public string password;
        public string dir;
        /// <summary>上传间隔</summary>
        public int interval;
        /// <summary>0 port，1 pasv</summary>
        public int mode;
    }
}
