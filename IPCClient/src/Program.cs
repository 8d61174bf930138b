using System;
using System.Windows.Forms;
using IPCEntity;
using Raltebex.DBInterface;

namespace IPCClient
{
    /// <summary>
    /// 程序入口：打开数据库，显示主窗口
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            DBHelper.CreateTables(new TIPCGroup(), new TIPC(), new TUser(), new TIPCLog(), new TUserLog());
            Form main = new Form();
            main.Text = "IPCClient";
            main.Size = new System.Drawing.Size(1024, 720);
            Application.Run(main);
        }
    }
}
