/*
 * Device accounts as a list of name and password pairs. Position in userlist gives the role, and
 * the list starts empty.
 */
using System.Collections.Generic;
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// 设备用户：三项，0管理员，1高级操作员，2普通操作员
    /// </summary>
    public class XmlUser : XmlBase<XmlUser>
    {
        public List<DeviceUser> userlist;

        public XmlUser()
        {
            userlist = new List<DeviceUser>();
        }
    }

    public class DeviceUser
    {
        public string name;
        public string password;
    }
}
