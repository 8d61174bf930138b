/*
 * Describes one row of the TIPCGroup table: a group with an ID, a name and the ID of its parent
 * group. It carries the same IRecord metadata as the other record classes. ParentID refers to
 * another group's ID, so groups can nest.
 */
namespace IPCEntity
   {
        /// <summary>
       ///组表
        /// </summary>
    public class TIPCGroup : DBIT.IRecord{

        /// <summary>
        /// 记录表名
        /// </summary>
        public static string TableNameCns="TIPCGroup";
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
        private string[] _colsDB ={ 
                                          "ID", "Namex","ParentID"
                                      };
         /// <summary>
         /// 数据库与对象的映射聚合
         /// </summary>
        private string[] _colProperties = { 
                                               "ID", "Namex","ParentID"
                                   };
        #region IRecord 成员

        /// <summary>
        /// 数据库表列名的数组
        /// </summary>
        public string[] ColDBNames
        {
            get
            {  
                    // _colsDB and _colProperties must keep the same three names in the same order,
                    // because position i in one matches position i in the other.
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
                    // Index 0 is "ID", which AutoKey marks as auto-numbered.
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
        #endregion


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

        /// <summary>
        /// Namex starts as an empty string here, unlike TIPC.Namex, which starts as null.
        /// </summary>
        private string _name="";
        /// <summary>
        /// 组名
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

         /// <summary>
         /// ParentID defaults to 0. This class does not check that it names an existing group or
         /// that it differs from ID.
         /// </summary>
         private int _ParentID;
        /// <summary>
        /// 父组ID
        /// </summary>
        public int ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                _ParentID = value;
            }
        }

       
}
}
