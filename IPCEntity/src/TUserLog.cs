/*
 * Describes one row of the TUserLog table: a record of a user action, with a type code, device ID,
 * content, time, user and description. It exposes the same DBIT.IRecord metadata as the other
 * record classes. Its seven column names match the property names one to one, the key is column 0,
 * and the key is auto-numbered. System is imported for DateTime.
 */
using System;

namespace IPCEntity
{
    /// <summary>
    /// 用户操作日志
    /// </summary>
    public class TUserLog : DBIT.IRecord
    {
        /// <summary>
        /// 记录表名
        /// </summary>
        public static string TableNameCns = "TUserLog";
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
                                       "ID", "LogType", "DeviceID","Content","LogTime","UserX","Description"
                                   };
        /// <summary>
        /// 数据库与对象的映射聚合
        /// </summary>
        private string[] _colProperties = { 
                                               "ID", "LogType", "DeviceID","Content","LogTime","UserX","Description"
                                   };

        /// <summary>
        /// 数据库表列名的数组
        /// </summary>
        public string[] ColDBNames
        {
            get
            {
                // The seven entries must stay in the same order as _colProperties. Position 5, for
                // example, is UserX in both, so that property name is also the column name.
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
                // Index 0 is "ID", the record number, so it is the key that AutoKey numbers.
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
        /// 记录编号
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
        /// 用户操作类型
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
        /// DeviceID, Content and Description start as empty strings. UserX is the only string that
        /// starts as null.
        /// </summary>
        private string _device="";
        /// <summary>
        /// 记录设备编号
        /// </summary>
        public string DeviceID
        {
            get
            {
                return _device;
            }
            set
            {
                _device = value;
            }
        }
        private string _content="";
        /// <summary>
        /// Content maps to the Content column, at position 3 in both name arrays, and defaults to
        /// an empty string.
        /// </summary>
        public string Content
        {
            get
            {
                return _content;
            }
            set
            {
                _content = value;
            }
        }
        /// <summary>
        /// Every new instance parses this literal again under the current culture. The result has
        /// DateTimeKind.Unspecified and stays until LogTime is assigned.
        /// </summary>
        private DateTime _logTime = DateTime.Parse("2000-01-01 00:00:00");
        /// <summary>
        /// 记录时间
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
        /// UserX is stored as free text. Nothing here ties it to a TUser record or its integer ID.
        /// </summary>
        private string _user;
        /// <summary>
        /// 记录用户
        /// </summary>
        public string UserX
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }

        /// <summary>
        /// 	记录描述
        /// </summary>
        private string _desc="";

        /// <summary>
        /// Description maps to the last column, position 6, in both name arrays.
        /// </summary>
        public string Description
        {
            get { return _desc; }
            set { _desc = value; }
        }
    }
}
