/*
 * The recording schedule edited by UCRecord: UpdateConfig paints schedulelist[i] into grid row i,
 * and GetConfig rebuilds exactly seven entries from the grid.
 */
using System.Collections.Generic;
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// 录像计划：总开关和每天一项的小时掩码（同XmlAlarm的布防计划）
    /// </summary>
    public class XmlRecord : XmlBase<XmlRecord>
    {
        public int enable;
        /// <summary>每天一项（7项，第0项为星期日）</summary>
        public List<RecordSchedule> schedulelist;

        public XmlRecord()
        {
            schedulelist = new List<RecordSchedule>();
        }
    }

    public class RecordSchedule
    {
        /// <summary>24位小时掩码，第i位为第i小时</summary>
        public int value4;
    }
}
