/*
 * Device information and state, plus XmlIPCName for the device-name parameter. The constructor
 * creates sd, so a status read without an sd element still has an sd object holding zeroes. Total
 * and free are both in MB, so used space is total − free; for example, 16000 − 4000 = 12000 MB.
 */
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// 设备基本信息和状态
    /// </summary>
    public class XmlDeviceStatus : XmlBase<XmlDeviceStatus>
    {
        public string id;
        public string system;
        public string application;
        public string oem;
        public string mac;
        public string wifi_mac;
        public int alarm;
        public int dns;
        public int upnp;
        public DeviceSD sd;

        public XmlDeviceStatus()
        {
            sd = new DeviceSD();
        }
    }

    public class DeviceSD
    {
        /// <summary>0无卡</summary>
        public int status;
        /// <summary>总容量（MB）</summary>
        public int total;
        /// <summary>剩余容量（MB）</summary>
        public int free;
    }

    /// <summary>
    /// 设备名称
    /// </summary>
    public class XmlIPCName : XmlBase<XmlIPCName>
    {
        public string name;
    }
}
