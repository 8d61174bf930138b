/*
 * Describes one row of the TIPC table: a device entry with name, address, port, group, login
 * details, UID and a maker code, stored as plain get/set properties over private fields. It also
 * supplies the metadata that DBIT.IRecord asks for: the table name, two matching arrays of column
 * and property names, the key column index and an auto-numbering flag. No setter validates or
 * converts values. Each setter stores exactly what it is given.
 */
namespace IPCEntity
{
    /// <summary>
    /// 每个IPC相关属性类型
    /// </summary>
    public class TIPC:DBIT.IRecord
    {

        /// <summary>
        /// 记录表名
        /// </summary>
        public static string TableNameCns = "TIPC";
        /// <summary>
        /// 数据表名称
        /// </summary>
        public string TableName
        {
            get
            {
                // TableName reads the public static field on every call. Assigning
                // TIPC.TableNameCns anywhere therefore changes the name reported by every instance
                // at once.
                return TableNameCns;
            }
        }

        /// <summary>
        /// 数据库表列名的数组
        /// </summary>
        private string[] _colsDB = { 
                                        "ID", "Namex","IP","Port","GroupID","UserName","Pwd","Uid","UIDValid","Manufacturer"
                                   };
        /// <summary>
        /// 数据库与对象的映射聚合
        /// </summary>
        private string[] _colProperties = { 
                                                "ID", "Namex", "IP", "Port","GroupID","UserName","Pwd","Uid","UIDValid","Manufacturer"
                                   };

        /// <summary>
        /// 数据库表列名的数组
        /// </summary>
        public string[] ColDBNames
        {
            get
            {
                // Both arrays hold the same ten names in the same order, so position i in
                // ColDBNames and position i in ColObjNames name the same value. A new column must
                // go at the same position in both. The array itself is returned, not a copy, so
                // element changes made by a caller stay on this instance.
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
                // Index 0 selects "ID", the first entry of both name arrays. Reordering the arrays
                // without changing this value would make another column the key.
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
                // This is constant true, in line with the note on ID that it is generated
                // automatically.
                return true;
            }
        }
        private int _id;
        /// <summary>
        /// 全网唯一标识,自动生成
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

        private string _name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Namex
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        private string _IP;
        /// <summary>
        /// IP地址
        /// </summary>
        public string IP
        {
            get
            {
                return _IP;
            }
            set
            {
                _IP = value;
            }
        }
        private int _port;
        /// <summary>
        /// 端口
        /// </summary>
        public int Port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
            }
        }
        /// <summary>
        /// The field starts at -1, not the int default of 0, so a new record carries -1 until a
        /// group is assigned.
        /// </summary>
        private int _groupID=-1;
        /// <summary>
        /// 组ID
        /// </summary>
        public int GroupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                _groupID = value;
            }
        }
        private string _userName;
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }
        private string _pwd;
        /// <summary>
        /// 口令
        /// </summary>
        public string Pwd
        {
            get
            {
                return _pwd;
            }
            set
            {
                _pwd = value;
            }
        }
        /// <summary>
        /// Uid starts as an empty string, while Namex, IP, UserName and Pwd start as null. On a
        /// fresh record, Uid is the only string guaranteed to be non-null.
        /// </summary>
        private string _uid="";
        /// <summary>
        /// 获取此设备的UID
        /// </summary>
        public string Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// UIDValid is an int, not a bool, and this class gives no meaning to its values. It starts
        /// at 0.
        /// </summary>
        private int _uidValid;
        /// <summary>
        /// UID有效性
        /// </summary>
        public int UIDValid
        {
            get
            {
                return _uidValid;
            }
            set
            {
                _uidValid = value;
            }
        }

        /// <summary>
        /// This is an integer code with no values defined here. It defaults to 0.
        /// </summary>
        private int _manufacturer;
        /// <summary>
        /// ipc的生产厂家
        /// </summary>
        public int Manufacturer
        {
            get
            {
                return _manufacturer;
            }
            set
            {
                _manufacturer = value;
            }
        }


    }
}
