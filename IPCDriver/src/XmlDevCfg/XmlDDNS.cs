/*
 * DDNS account settings with a nested proxy host and port. The constructor creates proxy, so a new
 * object serialises a proxy element rather than omitting it.
 */
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// DDNS参数
    /// </summary>
    public class XmlDDNS : XmlBase<XmlDDNS>
    {
        /// <summary>DDNS服务商代码</summary>
        public int type;
        public int mode;
        public int status;
        public string host;
        public string user;
        public string password;
        public DDNSProxy proxy;

        public XmlDDNS()
        {
            proxy = new DDNSProxy();
        }
    }

    public class DDNSProxy
    {
        public string host;
        public int port;
    }
}
