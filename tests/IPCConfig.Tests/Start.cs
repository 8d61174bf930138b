using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IPCCommon;
using IPCCommon.Localization;
using IPCEntity;
using Raltebex.DBInterface;

namespace IPCConfig.Tests
{
    /// <summary>
    /// Sets up as the start does: settings from a temp file, the language, a temp database with its tables,
    /// the camera SDK and the (empty) camera list; removes the temp files afterwards.
    /// </summary>
    public abstract class Start : IDisposable
    {
        protected Start()
        {
            IPCCommon.LocalConfig.LocalConfig.FileName = Path.GetTempFileName();
            File.Delete(IPCCommon.LocalConfig.LocalConfig.FileName);
            IPCCommon.LocalConfig.LocalConfig.Load();
            LangMng.Init();
            DBHelper.DBFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            DBHelper.CreateTables(new TIPCGroup(), new TIPC(), new TUser(), new TIPCLog(), new TUserLog());
            IPCSDK.Init();
            IPCMng.Init();
            Ui.Messages.Clear();
        }

        public virtual void Dispose()
        {
            IPCMng.DictIPC.Clear();
            IPCMng.IPCGroups.Clear();
            File.Delete(DBHelper.DBFile);
            File.Delete(IPCCommon.LocalConfig.LocalConfig.FileName);
        }

        /// <summary>A private field of a form or panel.</summary>
        protected static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        /// <summary>Calls a private method (a handler) of a form or panel.</summary>
        protected static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }

        /// <summary>Detaches a device panel from the SDK's search results, as disposing the panel does not.</summary>
        protected static void Unhook(UCIPCMng panel)
        {
            IPCSDK.DeviceSearchResultCallbackEvent -= (IPCDriver.DeviceSearchResultEventHandle)Delegate.CreateDelegate(
                typeof(IPCDriver.DeviceSearchResultEventHandle), panel, "IPCSDK_DeviceSearchResultCallbackEvent");
        }

        /// <summary>
        /// Runs an action that opens a dialog and works that dialog with steps, as a user would. The steps run from the
        /// dialog's own message loop, so message boxes they open are answered too; a failing step, or steps that leave
        /// the dialog open, close it and fail the test.
        /// </summary>
        protected static void Dialog(Action action, Action<Form> steps, DialogResult answer = DialogResult.OK)
        {
            Exception failure = null;
            Ui.Run(action, answer, f => f.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    steps(f);
                    if (f.DialogResult == DialogResult.None)
                    {
                        throw new InvalidOperationException(f.Name + " was left open");
                    }
                }
                catch (Exception ex)
                {
                    failure = ex;
                    f.Close();
                }
            })));
            if (failure != null)
            {
                throw new Exception("In the dialog: " + failure.Message, failure);
            }
        }

        /// <summary>Clicks a button of a form or panel, as a user would.</summary>
        protected static void Click(object obj, string button)
        {
            Get<Button>(obj, button).PerformClick();
        }

        /// <summary>The language table of a class.</summary>
        protected static string Text(string table, string key)
        {
            return LangMng.GetStringResurce(table)[key];
        }

        /// <summary>Shows a panel in a form, as the main window does, so that its Load runs.</summary>
        protected static Form Host(Control panel)
        {
            Form form = new Form { Size = new System.Drawing.Size(1000, 700) };
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
