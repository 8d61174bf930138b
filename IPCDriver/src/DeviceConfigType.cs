/*
 * Lists the parameter kinds and the get/set operations used for device configuration requests.
 * EventData.type carries a DeviceConfigType as a plain int, so values are cast between the two.
 */
namespace IPCDriver
{
    /// <summary>
    /// 设备参数类型，数值与相机SDK的参数类型相同
    /// </summary>
    public enum DeviceConfigType
    {
        NULL = 0,
        NETCFG = 1,
        USERCFG = 2,
        WIFICFG = 3,
        WIFICFG_WIFILIST = 4,
        TIMECFG = 5,
        FTPCFG = 6,
        EMAILCFG = 7,
        DDNSCFG = 8,
        ALARMOUTCFG = 9,
        PTZCFG = 10,
        RECORDCFG = 11,
        BASEINFO = 12,
        IPCNAME = 13
    }

    /// <summary>
    /// 设备参数操作
    /// </summary>
    public enum DeviceControlType
    {
        CONFIG_GET = 0,
        CONFIG_SET = 1
    }
}
