// Stands in for the IP cameras behind the vendor camera SDK: one simulated camera per <camera> of cameras.xml,
// holding its record files and one settings text per config type. Nothing here touches a network.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace IPCNetSDK
{
    /// <summary>
    /// A simulated camera. Its address, port, name, users and versions live in its settings texts, so a set of
    /// NETCFG or USERCFG changes what the next login and the next LAN search see.
    /// </summary>
    internal class Camera
    {
        public readonly string Id;
        public readonly List<RecordEntry> Records;
        /// <summary>The settings text last stored per config type, in the XML the client reads.</summary>
        public readonly Dictionary<int, string> Configs = new Dictionary<int, string>();

        public Camera(XElement camera, IEnumerable<XElement> aps)
        {
            Id = (string)camera.Attribute("id");
            Records = camera.Elements("record").Select(r => new RecordEntry(r)).ToList();
            string mac = (string)camera.Attribute("mac");
            Configs[NetSDK.CFG_NET] = Text("XmlNet", E("address", (string)camera.Attribute("address")), E("mask", "255.255.255.0"),
                E("gateway", "127.0.0.1"), E("dns1", "127.0.0.1"), E("dns2", ""), E("mac", mac),
                E("port", (int)camera.Attribute("port")), E("rtsp_port", 554), E("dhcp", 0));
            Configs[NetSDK.CFG_USER] = Text("XmlUser", E("userlist",
                User((string)camera.Attribute("user"), (string)camera.Attribute("password")), User("", ""), User("", "")));
            Configs[NetSDK.CFG_WIFI] = Text("XmlWifi", E("enable", 0), E("ssid", ""), E("auth", 0), E("channel", 6), E("mode", 0),
                E("wpa_psk", ""), E("wep", E("encrypt", 0), E("format", 0), E("index", 0),
                    E("keylist", Enumerable.Range(0, 4).Select(i => E("WifiKey", E("password", ""))))));
            Configs[NetSDK.CFG_WIFILIST] = Text("XmlApList",
                E("aplist", aps.Select(ap => E("Ap", ap.Attributes().Select(a => E(a.Name.LocalName, a.Value))))));
            Configs[NetSDK.CFG_TIME] = Text("XmlTimeCfg", E("now", (int)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds),
                E("zone", (int)TimeZoneInfo.Local.BaseUtcOffset.TotalSeconds), E("ntp", E("enable", 1), E("host", "pool.ntp.org")));
            Configs[NetSDK.CFG_FTP] = Text("XmlFTP", E("host", ""), E("port", 21), E("user", ""), E("password", ""), E("dir", "/"),
                E("interval", 5), E("mode", 0));
            Configs[NetSDK.CFG_EMAIL] = Text("XmlEMail", E("host", ""), E("port", 25), E("ssl", 0), E("user", ""), E("password", ""),
                E("sender", ""), E("receiverlist", Enumerable.Range(0, 4).Select(i => E("EMailReceiver", E("address", "")))));
            Configs[NetSDK.CFG_DDNS] = Text("XmlDDNS", E("type", 0), E("mode", 0), E("status", 0), E("host", ""), E("user", ""),
                E("password", ""), E("proxy", E("host", ""), E("port", 80)));
            Configs[NetSDK.CFG_ALARMOUT] = Text("XmlAlarm", E("motion", E("arm", 0), E("sensitivity", 5)),
                E("input", E("arm", 0), E("level", 0)),
                E("link", E("enable", 0), E("output", 0), E("preset", 0), E("record", 0), E("mail", 0), E("capture", 0),
                    E("upload", 0), E("sound", 0)),
                E("schedulelist", E("enable", 0), E("schedulelist", Days("AlarmSchedule"))));
            Configs[NetSDK.CFG_PTZ] = Text("XmlPTZ", E("led", 1),
                E("start", E("center", 1), E("patrol", 1), E("preset", new XAttribute("enable", 0), 1)),
                E("speed", E("manual", 5), E("cruise", E("up", 5), E("down", 5), E("left", 5), E("right", 5))));
            Configs[NetSDK.CFG_RECORD] = Text("XmlRecord", E("enable", 0), E("schedulelist", Days("RecordSchedule")));
            Configs[NetSDK.CFG_BASEINFO] = Text("XmlDeviceStatus", E("id", Id), E("system", (string)camera.Attribute("system")),
                E("application", (string)camera.Attribute("application")), E("oem", ""), E("mac", mac), E("wifi_mac", ""),
                E("alarm", 0), E("dns", 0), E("upnp", 0), E("sd", E("status", 1), E("total", 8000), E("free", 6000)));
            Configs[NetSDK.CFG_IPCNAME] = Text("XmlIPCName", E("name", (string)camera.Attribute("name")));
        }

        public string Address
        {
            get { return Field(NetSDK.CFG_NET, "address"); }
        }

        public int Port
        {
            get
            {
                int port;
                int.TryParse(Field(NetSDK.CFG_NET, "port"), out port);
                return port;
            }
        }

        /// <summary>
        /// True when a user of the stored user list (a non-empty name) has this password.
        /// </summary>
        public bool Accepts(string user, string password)
        {
            return !string.IsNullOrEmpty(user) && Users().Any(u => (string)u.Element("name") == user
                && ((string)u.Element("password") ?? "") == (password ?? ""));
        }

        /// <summary>
        /// Stores a settings text when it is XML with the same root as the stored one; false otherwise.
        /// </summary>
        public bool Store(int configType, string xml)
        {
            string current;
            if (!Configs.TryGetValue(configType, out current))
            {
                return false;
            }
            try
            {
                if (XElement.Parse(xml).Name != XElement.Parse(current).Name)
                {
                    return false;
                }
            }
            catch (XmlException)
            {
                return false;
            }
            Configs[configType] = xml;
            return true;
        }

        /// <summary>
        /// The LAN search entry: current name, address, port, administrator login and versions.
        /// </summary>
        public XElement ToDevice()
        {
            XElement admin = Users().FirstOrDefault() ?? User("", "");
            return E("Device", E("id", Id), E("name", Field(NetSDK.CFG_IPCNAME, "name")), E("address", Address), E("port", Port),
                E("user", (string)admin.Element("name")), E("password", (string)admin.Element("password")),
                E("system", Field(NetSDK.CFG_BASEINFO, "system")), E("application", Field(NetSDK.CFG_BASEINFO, "application")));
        }

        private IEnumerable<XElement> Users()
        {
            return XElement.Parse(Configs[NetSDK.CFG_USER]).Descendants("DeviceUser");
        }

        private string Field(int configType, string name)
        {
            return (string)XElement.Parse(Configs[configType]).Element(name) ?? "";
        }

        private static IEnumerable<XElement> Days(string name)
        {
            return Enumerable.Range(0, 7).Select(i => E(name, E("value4", 0)));
        }

        private static XElement User(string name, string password)
        {
            return E("DeviceUser", E("name", name), E("password", password));
        }

        internal static XElement E(string name, params object[] content)
        {
            return new XElement(name, content);
        }

        private static string Text(string root, params object[] content)
        {
            return E(root, content).ToString();
        }
    }

    /// <summary>
    /// A record file on a simulated camera; the start is "daysago" days before today at "time".
    /// </summary>
    internal class RecordEntry
    {
        public readonly string Name;
        public readonly DateTime Start;
        public readonly int Type;
        public readonly int Size;

        public RecordEntry(XElement record)
        {
            Name = (string)record.Attribute("name");
            Start = DateTime.Today.AddDays(-(int)record.Attribute("daysago"))
                .Add(TimeSpan.Parse((string)record.Attribute("time"), CultureInfo.InvariantCulture));
            Type = (int)record.Attribute("type");
            Size = (int)record.Attribute("size");
        }

        public XElement ToXml()
        {
            return Camera.E("RecordFile", Camera.E("filename", Name), Camera.E("starttime", Start.ToString("yyyy-MM-dd HH:mm:ss")),
                Camera.E("size", Size), Camera.E("type", Type));
        }
    }
}
