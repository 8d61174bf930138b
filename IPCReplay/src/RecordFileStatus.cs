namespace IPCReplay
{
    /// <summary>
    /// 录像文件的下载状态
    /// </summary>
    public enum RecordFileStatus
    {
        /// <summary>未加入下载</summary>
        None,
        /// <summary>正在下载</summary>
        Downloading,
        /// <summary>等待下载</summary>
        DownloadWaiting,
        /// <summary>下载完成</summary>
        DownloadFinished,
        /// <summary>已暂停</summary>
        DownloadPause
    }
}
