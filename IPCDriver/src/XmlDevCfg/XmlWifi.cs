/*
 * Wi-Fi connection settings and scan results. XmlWifi holds the connection parameters, with WEP
 * keys in a nested keylist. XmlApList is the list of access points the device reports, and an Ap's
 * security value can fill XmlWifi.auth directly.
 */
using System.Collections.Generic;
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// Wifi参数
    /// </summary>
    public class XmlWifi : XmlBase<XmlWifi>
    {
        public int enable;
        public string ssid;
        public int auth;
        public int channel;
        public int mode;
        public string wpa_psk;
        public WifiWep wep;

        public XmlWifi()
        {
            wep = new WifiWep();
        }
    }

    public class WifiWep
    {
        public int encrypt;
        public int format;
        /// <summary>keylist中使用的密钥，0..3</summary>
        public int index;
        /// <summary>
        /// index picks an entry of keylist, so keylist needs more than index entries for the chosen
        /// key to exist; index 2 uses keylist[2].
        /// </summary>
        public List<WifiKey> keylist;

        public WifiWep()
        {
            keylist = new List<WifiKey>();
        }
    }

    public class WifiKey
    {
        public string password;
    }

    /// <summary>
    /// 设备搜索到的Wifi热点
    /// </summary>
    public class XmlApList : XmlBase<XmlApList>
    {
        public List<Ap> aplist;

        public XmlApList()
        {
            aplist = new List<Ap>();
        }
    }

    public class Ap
    {
        public string ssid;
        public string mac;
        /// <summary>信号强度</summary>
        public int dbm0;
        public int channel;
        public int mode;
        /// <summary>认证方式，即XmlWifi.auth</summary>
        public int security;
    }
}
