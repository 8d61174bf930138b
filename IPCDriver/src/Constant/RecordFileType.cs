namespace IPCDriver.Constant
{
    /// <summary>
    /// 录像文件类型（RecordFile.type），名称即语言键
    /// </summary>
    public enum RecordFileType
    {
        /// <summary>定时录像</summary>
        Schedule = 0,
        /// <summary>报警录像</summary>
        Alarm = 1,
        /// <summary>手动录像</summary>
        Manual = 2
    }
}
