/*
 * Describes one row of the TUser table: a system user with a login name, a password, a numeric
 * user type, and a security question ID with its answer. It supplies the same DBIT.IRecord
 * metadata as the other record classes: table name, matching column and property name arrays, key
 * column 0 and auto-numbering.
 */
namespace IPCEntity
{
    /// <summary>
    /// 系统用户，分为三组：管理员、操作员、巡检员
    /// </summary>
    public class TUser : DBIT.IRecord
    {
        /// <summary>
        /// 记录表名
        /// </summary>
        public static string TableNameCns = "TUser";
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
                                       "ID", "UserName", "LoginPwd","UserType","QuestionID","Answer"
                                   };
        /// <summary>
        /// 数据库与对象的映射聚合
        /// </summary>
        private string[] _colProperties = { 
                                               "ID", "UserName", "LoginPwd","UserType","QuestionID","Answer"
                                   };

        /// <summary>
        /// 数据库表列名的数组
        /// </summary>
        public string[] ColDBNames
        {
            get
            {
                // Each of the six names sits at the same position in _colsDB and _colProperties.
                // The property name LoginPwd appears in both arrays, even though its backing field
                // is called _pwd.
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
                // 0 selects "ID", the first entry of both name arrays.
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
        private string _userName;
        /// <summary>
        /// 工号或用户名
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
        /// 登录口令
        /// </summary>
        public string LoginPwd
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
        /// Any int is stored without being checked against the codes listed below. The default
        /// value 0 is not one of those codes.
        /// </summary>
        private int _userType;
        /// <summary>
        /// 用户类型：1为要工，2为管理员，3为操作员
        /// </summary>
        public int UserType
        {
            get
            {
                return _userType;
            }
            set
            {
                _userType = value;
            }
        }
        /// <summary>
        /// QuestionID defaults to 0 and pairs with Answer. Nothing here checks that a question is
        /// set when an answer is, or the reverse.
        /// </summary>
        private int _question;
        /// <summary>
        /// 安全问题ID
        /// </summary>
        public int QuestionID
        {
            get
            {
                return _question;
            }
            set
            {
                _question = value;
            }
        }

        /// <summary>
        /// 	答 案
        /// </summary>
        private string _answer = "";

        /// <summary>
        /// Answer starts as an empty string, while UserName and LoginPwd start as null.
        /// </summary>
        public string Answer
        {
            get { return _answer; }
            set { _answer = value; }
        }
    }
}
