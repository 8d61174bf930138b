/*
 * Wraps one TIPCGroup database record. The parameterless constructor starts with an empty record,
 * and Name reads the record's Namex field.
 */
using IPCEntity;

namespace IPCCommon.CoreObj
{
    /// <summary>
    /// 摄像机组
    /// </summary>
    public class IPCGroup
    {
        public IPCGroup()
            : this(new TIPCGroup())
        {
        }

        public IPCGroup(TIPCGroup entity)
        {
            Entity = entity;
        }

        /// <summary>
        /// 数据库记录
        /// </summary>
        public TIPCGroup Entity { get; set; }

        /// <summary>
        /// 组名
        /// </summary>
        public string Name
        {
            // Throws if Entity has been set to null.
            get { return Entity.Namex; }
        }
    }
}
