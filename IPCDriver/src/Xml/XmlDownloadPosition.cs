/*
 * Single-field download progress message, read from and written to XML through XmlBase.
 */
namespace IPCDriver.Xml
{
    /// <summary>
    /// 录像下载进度，0..100
    /// </summary>
    public class XmlDownloadPosition : XmlBase<XmlDownloadPosition>
    {
        public int position;
    }
}
