/*
 * Mail server settings and recipients. Each recipient is an EMailReceiver element inside
 * receiverlist, and the list starts empty rather than null.
 */
using System.Collections.Generic;
using IPCDriver.Xml;

namespace IPCDriver.XmlDevCfg
{
    /// <summary>
    /// 邮件参数
    /// </summary>
    public class XmlEMail : XmlBase<XmlEMail>
    {
        public string host;
        public int port;
        public int ssl;
        public string user;
        public string password;
        public string sender;
        public List<EMailReceiver> receiverlist;

        public XmlEMail()
        {
            receiverlist = new List<EMailReceiver>();
        }
    }

    public class EMailReceiver
    {
        public string address;
    }
}
