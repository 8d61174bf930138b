/*
 * Return codes from device calls. Only Ecode_Success is zero and every listed failure is negative,
 * so testing result < 0 catches all of them.
 */
namespace IPCDriver
{
    /// <summary>
    /// 设备接口返回码，数值与相机SDK的返回码相同（0成功，负数为错误）
    /// </summary>
    public enum ErrorCode
    {
        Ecode_Success = 0,
        /// <summary>数据文件或请求处理失败</summary>
        Ecode_Failed = -1,
        /// <summary>找不到设备</summary>
        Ecode_NoDevice = -2,
        /// <summary>用户名或密码错误</summary>
        Ecode_UserOrPassword = -3,
        /// <summary>句柄无效（未登录）</summary>
        Ecode_InvalidHandle = -4,
        /// <summary>参数无效</summary>
        Ecode_InvalidParam = -5,
        /// <summary>录像文件不存在</summary>
        Ecode_NoFile = -6,
        /// <summary>已有下载在进行</summary>
        Ecode_Busy = -7
    }
}
