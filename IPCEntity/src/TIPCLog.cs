/*
 * Describes one row of the TIPCLog table: a log entry tied to a device, with a type code, a time,
 * and two integer slots whose meaning depends on the type. Like the other record classes, it
 * reports its table name, matching column and property name arrays, key index 0 and auto-numbering
 * through DBIT.IRecord. The System import is used only for DateTime.
 */
using System;


namespace IPCEntity
{
    /// <summary>
    /// 设备的日志记录
    /// </summary>
    public class TIPCLog : DBIT.IRecord
    {
        /// <summary>
        /// 记录表名
        /// </summary>
        public static string TableNameCns = "TIPCLog";
        /// <summary>
        /// 数据表名称
        /// </summary>
        public string TableName
        {
            get
            {
                return TableNameCns;
            }
        }

        /// <summary>
        /// 数据库表列名的数组
        /// </summary>
        private string[] _colsDB = { 
                                       "ID", "LogType", "DeviceID","LogTime", "Data1", "Data2"
                                   };

        /// <summary>
        /// 数据库与对象的映射聚合
        /// </summary>
        private string[] _colProperties = { 
                                              "ID", "LogType", "DeviceID", "LogTime", "Data1", "Data2"
                                          };
        /// <summary>
        /// 数据库表列名的数组
        /// </summary>
        public string[] ColDBNames
        {
            get
            {
                // The six names line up position by position with _colProperties. ID comes first,
                // so KeyColIndex 0 selects it, and any new column must be added at the same
                // position in both arrays.
                return _colsDB;
            }
        }
        /// <summary>
        /// 数据库表列名的数组
        /// </summary>
        public string[] ColObjNames
        {
            get
            {
                return _colProperties;
            }
        }

        /// <summary>
        /// 设置键值列的序号,默认为第一列
        /// </summary>
        public int KeyColIndex
        {
            get
            {
                // Position 0 is "ID" in both name arrays.
                return 0;
            }
        }
        /// <summary>
        /// 是否自动编号
        /// </summary>
        public bool AutoKey
        {
            get
            {
                return true;
            }
        }
        private int _id;
        /// <summary>
        /// 唯一标识
        /// </summary>
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        private int _logType;
        /// <summary>
        /// 日志类型:1为设备交换获取人员，2为增加人员到设备，3为根据卡号从设备获取人员
        /// </summary>
        public int LogType
        {
            get
            {
                return _logType;
            }
            set
            {
                _logType = value;
            }
        }
        /// <summary>
        /// DeviceID is held as a string and starts as empty rather than null, so a new entry can be
        /// read without a null check.
        /// </summary>
        private string _deviceID="";
        /// <summary>
        /// 获取设备编号
        /// </summary>
        public string DeviceID
        {
            get
            {
                return _deviceID;
            }
            set
            {
                _deviceID = value;
            }
        }
        /// <summary>
        /// Field initialisers run for every new instance, so each TIPCLog parses this literal again
        /// under the current culture's rules. The result has DateTimeKind.Unspecified and remains
        /// in place until LogTime is set.
        /// </summary>
        private DateTime _logTime = DateTime.Parse("2000-01-01 00:00:00");
        /// <summary>
        /// 获取时间
        /// </summary>
        public DateTime LogTime
        {
            get
            {
                return _logTime;
            }
            set
            {
                _logTime = value;
            }
        }
        /// <summary>
        /// Data1 and Data2 both default to 0. What they hold depends on LogType, and this class
        /// does not enforce any pairing between them.
        /// </summary>
        private int _data1;
        /// <summary>
        /// 存放与日志类型相关数据，N1
        /// </summary>
        public int Data1
        {
            get
            {
                return _data1;
            }
            set
            {
                _data1 = value;
            }
        }
        private int _data2;
        /// <summary>
        /// 存放与日志类型相关数据，N2
        /// </summary>
        public int Data2
        {
            get
            {
                return _data2;
            }
            set
            {
                _data2 = value;
            }
        }
    }
}
