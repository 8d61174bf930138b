/*
 * Header sent with device callbacks: deviceid names the device and data.type holds a
 * DeviceConfigType as int. The constructor creates data, so a new instance never has data null.
 */
namespace IPCDriver.Xml
{
    /// <summary>
    /// 设备回调的消息头：设备ID和数据类型
    /// </summary>
    public class XmlEventHead : XmlBase<XmlEventHead>
    {
        public string deviceid;
        public EventData data;

        public XmlEventHead()
        {
            data = new EventData();
        }
    }

    public class EventData
    {
        /// <summary>DeviceConfigType</summary>
        public int type;
    }
}
