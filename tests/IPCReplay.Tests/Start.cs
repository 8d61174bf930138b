/*
 * Sets up a throwaway copy of the client in a fresh temp folder, with its own config, SQLite
 * database, saved-queue file and an xdg-open script on PATH that records each file it is asked to
 * open. The constructor seeds two cameras and then calls Boot, which starts the services in a
 * fixed order and shows the replay module in a plain Form. Restart saves the queue, then Exit
 * tears down the form and clears static event handlers so the next Boot starts clean. The static
 * helpers reach private fields, methods and buttons through reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IPCCommon;
using IPCCommon.CoreObj;
using IPCCommon.Localization;
using IPCEntity;
using Raltebex.DBInterface;

namespace IPCReplay.Tests
{
    /// <summary>
    /// The start (IPCClient Program.cs) in a temporary folder, with ModuleReplay.UI shown in the main window.
    /// Front door (IPC100001) is connected, Warehouse (IPC100002) is not. Files "opened" through xdg-open are
    /// written to Opened by a stand-in opener on PATH.
    /// </summary>
    sealed class Start : IDisposable
    {
        /// <summary>
        /// The random folder name keeps concurrent instances from sharing files; everything except
        /// DtLast lives under it.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ipcreplay-" + Path.GetRandomFileName());
        private readonly string _path = Environment.GetEnvironmentVariable("PATH");
        public Form Main;
        public ModuleReplay Module;

        public Start()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "bin"));
            // The script appends its first argument as a new line of opened.txt, which Opened
            // reads back.
            File.WriteAllText(Path.Combine(Dir, "bin", "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + Path.Combine(Dir, "opened.txt") + "\"\n");
            // Waiting for chmod makes the script executable before any code can try to run it.
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(Dir, "bin", "xdg-open") + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Dir, "bin") + ":" + _path);
            // dt.last sits in the application folder rather than Dir, so it is removed here so
            // that DownloadTaskMng.Load starts with an empty queue.
            File.Delete(DtLast);
            DownloadTaskMng.Tasks.Clear();
            IPCCommon.LocalConfig.LocalConfig.FileName = Path.Combine(Dir, "LocalConfig.xml");
            IPCCommon.LocalConfig.LocalConfig.Load();
            IPCCommon.LocalConfig.LocalConfig.Config.Paths.LocalFilesPath = Path.Combine(Dir, "files");
            // With auto-connect off, only the explicit OpenDevice(Front) in Boot connects a
            // camera, which leaves Warehouse unconnected.
            IPCCommon.LocalConfig.LocalConfig.Config.AutoConnectDevice = false;
            DBHelper.DBFile = Path.Combine(Dir, "db.sqlite");
            DBHelper.CreateTables(new TIPCGroup(), new TIPC(), new TUser(), new TIPCLog(), new TUserLog());
            DBHelper.AddRecord(new TIPCGroup { Namex = "Site", ParentID = -1 });
            DBHelper.AddRecord(new TIPC { Namex = "Front door", Uid = "IPC100001", UIDValid = 1, UserName = "admin", Pwd = "admin123", GroupID = 1 });
            DBHelper.AddRecord(new TIPC { Namex = "Warehouse", Uid = "IPC100002", UIDValid = 1, UserName = "admin", Pwd = "store2", GroupID = 1 });
            Boot();
        }

        public static string DtLast
        {
            get { return Path.Combine(StaticRes.AppPath, "dt.last"); }
        }

        public IPC Front
        {
            get { return IPCMng.GetIPC("IPC100001"); }
        }

        public IPC Warehouse
        {
            get { return IPCMng.GetIPC("IPC100002"); }
        }

        /// <summary>
        /// The field is read on every access, so after Restart these properties return the controls
        /// of the new Module.
        /// </summary>
        public UCQuery Query
        {
            get { return Field<UCQuery>(Module, "_ucQuery"); }
        }

        public UCDownloading Downloading
        {
            get { return Field<UCDownloading>(Module, "_ucDownloading"); }
        }

        public UCDownloadDone Done
        {
            get { return Field<UCDownloadDone>(Module, "_ucDownloadDone"); }
        }

        public string[] Opened
        {
            // Gives an empty array until the script has run, then one entry per open call, in call
            // order.
            get { string f = Path.Combine(Dir, "opened.txt"); return File.Exists(f) ? File.ReadAllLines(f) : new string[0]; }
        }

        /// <summary>
        /// Program.Main's order: settings, language, SDK, cameras, the saved queue, the window.
        /// </summary>
        private void Boot()
        {
            LangMng.Init();
            IPCSDK.Init();
            IPCMng.Init();
            // This needs IPCMng.Init to have loaded the cameras from the database first, because
            // Front looks them up by UID.
            IPCSDK.OpenDevice(Front);
            DownloadTaskMng.Load();
            Main = new Form { Size = new Size(1100, 700) };
            Module = new ModuleReplay();
            Control ui = Module.UI;
            ui.Dock = DockStyle.Fill;
            Main.Controls.Add(ui);
            // Set before Show, so the form is registered before it appears.
            RuntimeRes.MainForm = Main;
            Main.Show();
            // Runs pending window messages, so the UI is on screen before a caller inspects it.
            Application.DoEvents();
        }

        /// <summary>
        /// Exit (the queue saved) and start again; downloads still running end with the old process.
        /// </summary>
        public void Restart()
        {
            // This must come before Exit so that Boot's DownloadTaskMng.Load reads the current
            // queue back from dt.last.
            DownloadTaskMng.Save();
            Exit();
            Boot();
        }

        private void Exit()
        {
            Main.Dispose();
            IPCSDK.Init();
            System.Threading.Thread.Sleep(300);
            // A new process starts with no handlers on the static events.
            typeof(IPCSDK).GetField("DownloadCallbackEvent", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(IPCSDK).GetField("RecordFileSearchCallbackEvent", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // TaskAdded is reset along with the two SDK events, so handlers attached by the
            // previous ModuleReplay are dropped.
            typeof(DownloadTaskMng).GetField("TaskAdded", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Application.DoEvents();
        }

        public void Dispose()
        {
            Exit();
            RuntimeRes.MainForm = null;
            Environment.SetEnvironmentVariable("PATH", _path);
            File.Delete(DtLast);
            DownloadTaskMng.Tasks.Clear();
            // An IOException leaves the folder in place, for example while a file is still open;
            // any other exception propagates.
            try
            {
                Directory.Delete(Dir, true);
            }
            catch (IOException)
            {
            }
        }

        public static T Field<T>(object obj, string name)
        {
            // GetField returns null for an unknown name, so a wrong name throws
            // NullReferenceException; a wrong T throws InvalidCastException.
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        public static void Call(object obj, string name, params object[] args)
        {
            // Only private or protected instance methods are found; the return value is dropped,
            // and exceptions come wrapped in TargetInvocationException.
            obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, args);
        }

        /// <summary>
        /// Clicks a toolbar button (DotNetBar ButtonItem) or a button; a disabled one does nothing.
        /// </summary>
        public static void Click(object panel, string name)
        {
            object item = Field<object>(panel, name);
            Button button = item as Button;
            if (button != null)
            {
                button.PerformClick();
                return;
            }
            ((ToolStripItem)item.GetType().GetField("Button", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item)).PerformClick();
        }

        public static bool Enabled(object panel, string name)
        {
            // Reads the named field twice, once for its type and once as the target of Enabled.
            return (bool)Field<object>(panel, name).GetType().GetProperty("Enabled").GetValue(Field<object>(panel, name));
        }

        /// <summary>
        /// Selects one row, as a click on it does.
        /// </summary>
        public static void Select(DataGridView grid, int row)
        {
            // Clearing first leaves exactly one selected row.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }
    }
}
