/*
 * Alarm settings as nested XML. Motion detection and alarm input each have an arm flag, link holds
 * the linked-action settings, and schedulelist holds an enable flag with per-day hour masks.
 * Because the AlarmScheduleList field and its inner list share a name, the XML nests a
 * schedulelist element inside a schedulelist element, with AlarmSchedule items inside that.
 */
using System.Collections.Generic;
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// 报警参数：移动侦测、报警输入、联动和布防计划
    /// </summary>
    public class XmlAlarm : XmlBase<XmlAlarm>
    {
        public AlarmMotion motion;
        public AlarmInput input;
        public AlarmLink link;
        public AlarmScheduleList schedulelist;

        public XmlAlarm()
        {
            motion = new AlarmMotion();
            input = new AlarmInput();
            link = new AlarmLink();
            schedulelist = new AlarmScheduleList();
        }
    }

    public class AlarmMotion
    {
        public int arm;
        public int sensitivity;
    }

    public class AlarmInput
    {
        public int arm;
        public int level;
    }

    public class AlarmLink
    {
        public int enable;
        public int output;
        public int preset;
        public int record;
        public int mail;
        public int capture;
        public int upload;
        public int sound;
    }

    public class AlarmScheduleList
    {
        public int enable;
        /// <summary>每天一项（7项，第0项为星期日）</summary>
        public List<AlarmSchedule> schedulelist;

        public AlarmScheduleList()
        {
            schedulelist = new List<AlarmSchedule>();
        }
    }

    /// <summary>
    /// Uses the same mask layout as RecordSchedule: value4 = 15 arms hours 0 to 3.
    /// </summary>
    public class AlarmSchedule
    {
        /// <summary>24位小时掩码，第i位为第i小时</summary>
        public int value4;
    }
}
