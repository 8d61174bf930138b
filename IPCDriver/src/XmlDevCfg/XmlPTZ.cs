/*
 * Pan-tilt settings: an led flag, start-up behaviour and speeds. Each nested group is created by
 * its constructor, so none is null. Cruise speed is set separately for each direction. The preset
 * element carries enable as an attribute and the preset number as its text content, so it has no
 * child elements.
 */
using System.Xml.Serialization;
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// 云台参数
    /// </summary>
    public class XmlPTZ : XmlBase<XmlPTZ>
    {
        public int led;
        public PTZStart start;
        public PTZSpeed speed;

        public XmlPTZ()
        {
            start = new PTZStart();
            speed = new PTZSpeed();
        }
    }

    public class PTZStart
    {
        public int center;
        public int patrol;
        public PTZPreset preset;

        public PTZStart()
        {
            preset = new PTZPreset();
        }
    }

    /// <summary>
    /// 开机预置位：&lt;preset enable="1"&gt;3&lt;/preset&gt;
    /// </summary>
    public class PTZPreset
    {
        [XmlAttribute]
        public int enable;
        [XmlText]
        public int Value;
    }

    public class PTZSpeed
    {
        public int manual;
        public PTZCruise cruise;

        public PTZSpeed()
        {
            cruise = new PTZCruise();
        }
    }

    public class PTZCruise
    {
        public int up;
        public int down;
        public int left;
        public int right;
    }
}
