/*
 * Starts the application in a fixed order and saves state on exit. LocalConfig must load before
 * IPCMng.Init, which reads AutoConnectDevice. The tables must exist before records are read.
 * MainForm is set before Run so message boxes have an owner.
 */
using System;
using System.Windows.Forms;
using IPCCommon;
using IPCCommon.Localization;
using IPCEntity;
using IPCReplay;
using Raltebex.DBInterface;

namespace IPCClient
{
    /// <summary>
    /// 程序入口：加载配置、语言、数据库、摄像机、SDK 和下载任务，显示主窗口，退出时保存
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            IPCCommon.LocalConfig.LocalConfig.Load();
            LangMng.Init();
            DBHelper.CreateTables(new TIPCGroup(), new TIPC(), new TUser(), new TIPCLog(), new TUserLog());
            // The SDK callback is hooked before IPCMng.Init, which may begin logging in to cameras
            // straight away.
            IPCSDK.Init();
            IPCMng.Init();
            DownloadTaskMng.Load();
            FrmMain main = new FrmMain();
            RuntimeRes.MainForm = main;
            Application.Run(main);
            // Runs only after the main window closes and Application.Run returns.
            DownloadTaskMng.Save();
            IPCCommon.LocalConfig.LocalConfig.Save();
        }
    }
}
