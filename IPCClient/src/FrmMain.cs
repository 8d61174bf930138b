/*
 * Builds the main window as a full-size tab control with one page per module or management panel.
 * It also passes SDK device-parameter replies to the config module on the UI thread. Each page is
 * named after its placeholder caption, so IPCForm's language pass can find the page by name and
 * replace the caption when the form loads.
 */
using System.Windows.Forms;
using IPCCommon;
using IPCConfig;
using IPCLocalRes;
using IPCReplay;

namespace IPCClient
{
    /// <summary>
    /// 主窗口：每个模块和管理面板一个标签页
    /// </summary>
    public class FrmMain : IPCForm
    {
        /// <summary>
        /// Kept as a field because the config callback below must reach the same module instance
        /// that the first tab shows.
        /// </summary>
        private ModuleConfig _moduleConfig = new ModuleConfig();

        public FrmMain()
        {
            Text = "IPCClient";
            Name = "FrmMain";
            Size = new System.Drawing.Size(1100, 760);
            // 各面板按 Segoe UI 9pt（7x15）与深色底色设计
            Font = new System.Drawing.Font("Segoe UI", 9F);
            // Set before the tabs are added, because AddTab copies this colour to each page.
            BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            AddTab(tabs, "tabiConfig", _moduleConfig.UI);
            AddTab(tabs, "tabiDevices", new UCIPCMng());
            AddTab(tabs, "tabiUsers", new UCUserMng());
            AddTab(tabs, "tabiReplay", new ModuleReplay().UI);
            AddTab(tabs, "tabiLocalRes", new ModuleLocRes().UI);
            Controls.Add(tabs);
            // 设备参数应答来自 SDK 的工作线程，转到界面线程交给配置模块
            IPCSDK.ConfigCallbackEvent += (head, headType, body, bodyType) => BeginInvoke((MethodInvoker)(() =>
                _moduleConfig.ExcuteOrder(ModuleOrder.YPZKUpdateConfig, new object[] { head, headType, body, bodyType })));
        }

        private void AddTab(TabControl tabs, string name, Control ui)
        {
            TabPage page = new TabPage(name);
            // The page name is the key that LangMng.ApplyTexts looks up in this form's string
            // table, so the placeholder caption is replaced by the translated text.
            page.Name = name;
            page.BackColor = BackColor;
            ui.Dock = DockStyle.Fill;
            page.Controls.Add(ui);
            tabs.TabPages.Add(page);
        }
    }
}
