/*
 * Local recording settings stored in XML under a root element named config. Inside it, record
 * holds the root folder, package holds segment length and size, and disk holds the overwrite flag
 * and reserve. The constructors create every nested object, so a fresh instance serialises
 * complete elements.
 */
using System.Xml.Serialization;

namespace IPCDriver.Xml
{
    /// <summary>
    /// xml/Initialize/Initialize.xml：本地录像参数
    /// </summary>
    [XmlRoot("config")]
    public class XmlInit : XmlBase<XmlInit>
    {
        public InitRecord record;

        public XmlInit()
        {
            record = new InitRecord();
        }
    }

    public class InitRecord
    {
        /// <summary>录像根目录</summary>
        public string root;
        public InitPackage package;
        public InitDisk disk;

        public InitRecord()
        {
            package = new InitPackage();
            disk = new InitDisk();
        }
    }

    /// <summary>
    /// recordTime is stored as an element named time, so renaming the field does not change the
    /// file format.
    /// </summary>
    public class InitPackage
    {
        /// <summary>录像分段时长（分钟）</summary>
        [XmlElement("time")]
        public int recordTime;
        /// <summary>录像分段大小（M）</summary>
        public int size;
    }

    public class InitDisk
    {
        /// <summary>磁盘满时覆盖（0/1）</summary>
        public int overwrite;
        /// <summary>磁盘预留空间（M）</summary>
        public int reserved;
    }
}
