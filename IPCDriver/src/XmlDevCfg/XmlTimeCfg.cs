/*
 * Device clock settings. now and zone are both in seconds, so local time is now + zone; for
 * example, zone 28800 means UTC+8.
 */
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// 时间参数
    /// </summary>
    public class XmlTimeCfg : XmlBase<XmlTimeCfg>
    {
        /// <summary>自1970-01-01 00:00:00起的秒数</summary>
        public int now;
        /// <summary>时区，相对UTC的秒数</summary>
        public int zone;
        public TimeNtp ntp;

        public XmlTimeCfg()
        {
            ntp = new TimeNtp();
        }
    }

    public class TimeNtp
    {
        public int enable;
        public string host;
    }
}
