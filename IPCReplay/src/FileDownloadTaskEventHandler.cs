namespace IPCReplay
{
    /// <summary>
    /// 以下载任务（录像文件）为参数的事件
    /// </summary>
    public delegate void FileDownloadTaskEventHandler(IPCFile file);
}
