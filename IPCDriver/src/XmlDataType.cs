/*
 * Numbers the two formats that callback data can take, 0 and 1.
 */
namespace IPCDriver
{
    /// <summary>
    /// 回调数据的格式
    /// </summary>
    public enum XmlDataType
    {
        XML_BINARY = 0,
        XML_TEXTORBASE64 = 1
    }
}
