namespace IPCDriver
{
    /// <summary>
    /// 录像下载进度回调，szHeader为XmlDownloadPosition
    /// </summary>
    public delegate void ReplayPositionCallback(string szHeader, XmlDataType eDataType, int nUserData1, int nUserData2);

    /// <summary>
    /// 搜索结果回调（局域网设备搜索、录像文件搜索）
    /// </summary>
    public delegate void DeviceSearchResultEventHandle(string bodyxml, XmlDataType eType, int nUserData1, int nUserData2);

    /// <summary>
    /// 设备参数回调，headXml为XmlEventHead
    /// </summary>
    public delegate void DeviceConfigEventHandle(string headXml, XmlDataType headType, string bodyXml, XmlDataType bodyType);
}
