/*
 * Flat network parameter set: address, mask, gateway and DNS servers are kept as text rather than
 * parsed IP types, and ports are kept as ints.
 */
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// 网络参数
    /// </summary>
    public class XmlNet : XmlBase<XmlNet>
    {
        public string address;
        public string mask;
        public string gateway;
        public string dns1;
        public string dns2;
        public string mac;
        /// <summary>http端口</summary>
        public int port;
        public int rtsp_port;
        /// <summary>1自动获取地址</summary>
        public int dhcp;
    }
}
