/*
 * Result of a LAN device search: a list of Device entries with address, port, credentials, and
 * system and application text. The field name DeviceList is also the XML element name, so its
 * capitalisation is part of the format.
 */
using System.Collections.Generic;

namespace IPCDriver.Xml
{
    /// <summary>
    /// 局域网设备搜索结果
    /// </summary>
    public class XmlSearchDeviceResult : XmlBase<XmlSearchDeviceResult>
    {
        public List<Device> DeviceList;

        public XmlSearchDeviceResult()
        {
            DeviceList = new List<Device>();
        }
    }

    /// <summary>
    /// 搜索到的设备
    /// </summary>
    public class Device
    {
        public string id;
        public string name;
        public string address;
        public int port;
        public string user;
        public string password;
        public string system;
        public string application;
    }
}
