/*
 * Global events that let any part of the program announce a change to the camera or group lists.
 */
using System;

namespace IPCCommon
{
    /// <summary>
    /// 全局事件
    /// </summary>
    public static class Events
    {
        /// <summary>
        /// 设备（摄像机、组）列表已改变
        /// </summary>
        public static event EventHandler DeviceListChanged;

        public static void OnDeviceListChanged()
        {
            if (DeviceListChanged != null)
            {
                // Handlers run synchronously on the caller's thread with a null sender, so UI
                // subscribers must marshal themselves.
                DeviceListChanged(null, EventArgs.Empty);
            }
        }
    }
}
