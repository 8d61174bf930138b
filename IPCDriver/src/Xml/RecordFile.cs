/*
 * Describes a recording-file search result: XmlRecordFileList wraps RecordFile entries giving
 * name, start time as text, size in bytes and type code. The constructor creates the list, so a
 * result with no files has an empty list rather than null.
 */
using System.Collections.Generic;

namespace IPCDriver.Xml
{
    /// <summary>
    /// 设备上的录像文件
    /// </summary>
    public class RecordFile
    {
        public string filename;
        /// <summary>开始时间，yyyy-MM-dd HH:mm:ss</summary>
        public string starttime;
        /// <summary>字节数</summary>
        public int size;
        /// <summary>Constant.RecordFileType</summary>
        public int type;
    }

    /// <summary>
    /// 录像文件搜索结果
    /// </summary>
    public class XmlRecordFileList : XmlBase<XmlRecordFileList>
    {
        public List<RecordFile> filelist;

        public XmlRecordFileList()
        {
            filelist = new List<RecordFile>();
        }
    }
}
