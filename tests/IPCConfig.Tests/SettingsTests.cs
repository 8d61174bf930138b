/*
 * Tests the general and local tabs of the settings panel that ModuleConfig builds, hosting each
 * panel in a form so its handlers run. The general test switches language and checks that a
 * second, separately hosted panel is relabelled too. It then saves four startup switches and
 * writes and reloads LocalConfig as an exit and restart would. It also checks that the auto-run
 * flag is mirrored in the current user's Run key. The local test saves recording settings, which
 * go both to LocalConfig and to the shipped Initialize.xml, and then reads them back in a fresh
 * panel.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using IPCCommon;
using IPCCommon.Localization;
using Microsoft.Win32;
using Xunit;
using Config = IPCCommon.LocalConfig.LocalConfig;

namespace IPCConfig.Tests
{
    public class SettingsTests : Start
    {
        /// <summary>
        /// This is the per-user Windows Run key; with auto-run on, the program path is expected
        /// under the value name ipcClient.
        /// </summary>
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// Returns null both when the key is absent and when the ipcClient value is missing, so a
        /// removed entry reads as null either way.
        /// </summary>
        private static object RunValue()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                return key == null ? null : key.GetValue("ipcClient");
            }
        }

        [Fact]
        public void GeneralTabSwitchesLanguageAndKeepsItsSwitchesAfterARestart()
        {
            string before = LangMng.LangInfo.CurLang;
            Control work = new ModuleConfig().UI;
            UCIPCMng devices = new UCIPCMng();
            using (Form form = Host(work))
            using (Form other = Host(devices))
            {
                try
                {
                    ComboBoxEx cbLang = Get<ComboBoxEx>(work, "cbLang");
                    Assert.Equal(new[] { "简体中文", "English" }, cbLang.Items.Cast<ComboItem>().Select(i => i.Text));
                    // Picks whichever listed language is not the current one, so the switch is a
                    // real change whatever language the run starts with.
                    ComboItem pick = cbLang.Items.Cast<ComboItem>().First(i => ((LangItem)i.Tag).Name != before);
                    cbLang.SelectedItem = pick;
                    // Lets queued messages run before the labels are read; the asserts expect the
                    // change to have reached both hosted panels by then.
                    Application.DoEvents();
                    Assert.Equal(((LangItem)pick.Tag).Name, LangMng.LangInfo.CurLang);
                    Assert.Equal(Text("UCCfgWork", "tabiNormal"), Get<SuperTabItem>(work, "tabiNormal").Text);
                    Assert.Equal(Text("UCCfgWork", "chkbAutoRunAfterPCStartUp"), Get<CheckBoxX>(work, "chkbAutoRunAfterPCStartUp").Text);
                    Assert.Equal(Text("UCIPCMng", "btnExport"), Get<ButtonX>(devices, "btnExport").Text);

                    Get<CheckBoxX>(work, "chkbAutoRunAfterPCStartUp").Checked = true;
                    Get<CheckBoxX>(work, "chkbConnectAllDeviceAfterStartUp").Checked = false;
                    Get<CheckBoxX>(work, "chkbSaveLoginAccount").Checked = true;
                    Get<CheckBoxX>(work, "chkbSaveVideoOperationBeforeExit").Checked = true;
                    Click(work, "btnSaveNormal");
                    // Saving with auto-run checked must put the program's own path into the Run
                    // value.
                    Assert.Equal(Application.ExecutablePath, RunValue());

                    // 退出时保存配置，重新启动后读回
                    Config.Save();
                    // The four switches are checked on a new panel built after Load, so they come
                    // from reloaded state and not from the first panel's controls.
                    Config.Load();
                    Control again = new ModuleConfig().UI;
                    using (Host(again))
                    {
                        Assert.True(Get<CheckBoxX>(again, "chkbAutoRunAfterPCStartUp").Checked);
                        Assert.False(Get<CheckBoxX>(again, "chkbConnectAllDeviceAfterStartUp").Checked);
                        Assert.True(Get<CheckBoxX>(again, "chkbSaveLoginAccount").Checked);
                        Assert.True(Get<CheckBoxX>(again, "chkbSaveVideoOperationBeforeExit").Checked);
                        Get<CheckBoxX>(again, "chkbAutoRunAfterPCStartUp").Checked = false;
                        Click(again, "btnSaveNormal");
                    }
                    // Unchecking and saving clears both the config flag and the Run value, so the
                    // registry entry does not outlive the setting.
                    Assert.False(Config.Config.AutoRun);
                    Assert.Null(RunValue());
                }
                finally
                {
                    // Restores the starting language and detaches the second panel, so later tests
                    // see the state they began with.
                    LangMng.ChangeLanguage(before);
                    Unhook(devices);
                }
            }
        }

        [Fact]
        public void LocalTabSavesSettingsAndInitFileAndShowsThemAgain()
        {
            // The save rewrites this file on disk, so its text is kept in original and written
            // back in finally.
            string init = Path.Combine(StaticRes.AppPath, "xml", "Initialize", "Initialize.xml");
            string original = File.ReadAllText(init);
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Control work = new ModuleConfig().UI;
            try
            {
                using (Host(work))
                {
                    SuperTabControl tabs = Get<SuperTabControl>(work, "superTabMain");
                    tabs.SelectedTab = Get<SuperTabItem>(work, "tabiLocal");
                    // These are the expected starting values of the three record inputs, before
                    // anything is saved.
                    Assert.Equal(512, Get<IntegerInput>(work, "integerInputRecordSectionLen").Value);
                    Assert.Equal(30, Get<IntegerInput>(work, "integerInputRecordSectionTime").Value);
                    Assert.Equal(2048, Get<IntegerInput>(work, "integerInputRecordDiskSpaceFreeKeep").Value);

                    // 浏览：在目录对话框中选一个目录
                    Ui.Run(() => Click(work, "btnBrowseStorePath"), DialogResult.OK, f =>
                    {
                        ((FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).SelectedPath = dir;
                        // The callback has already set dir through the private owner field of the
                        // form Ui.Run hands over; pressing OK passes that folder to the store path
                        // box.
                        f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    });
                    Assert.Equal(dir, Get<TextBoxX>(work, "txbLocStoreDir").Text);
                    Get<IntegerInput>(work, "integerInputRecordSectionLen").Value = 300;
                    Get<IntegerInput>(work, "integerInputRecordSectionTime").Value = 45;
                    Get<IntegerInput>(work, "integerInputRecordDiskSpaceFreeKeep").Value = 4096;
                    Get<CheckBoxX>(work, "chkbRecordAutoCover").Checked = false;
                    // One save writes to two places. LocalConfig gets the folder, section length,
                    // free space and auto-cover. Initialize.xml gets the same numbers plus the
                    // section time.
                    Click(work, "btnSaveLoc");

                    Assert.Equal(dir, Config.Config.Paths.LocalFilesPath);
                    Assert.Equal(300, Config.Config.Media.RecordSectionLen);
                    Assert.Equal(4096, Config.Config.Media.DiskFreeSpace);
                    Assert.False(Config.Config.Media.RecordAutoCover);
                    XmlDocument xd = new XmlDocument();
                    xd.Load(init);
                    // The record root is the chosen folder with Record appended, not the folder
                    // itself.
                    Assert.Equal(Path.Combine(dir, "Record"), xd.SelectSingleNode("config/record/root").InnerText);
                    Assert.Equal("45", xd.SelectSingleNode("config/record/package/time").InnerText);
                    Assert.Equal("300", xd.SelectSingleNode("config/record/package/size").InnerText);
                    // Flags go into the file as 0 or 1, so the unchecked auto-cover box is stored
                    // as 0.
                    Assert.Equal("0", xd.SelectSingleNode("config/record/disk/overwrite").InnerText);
                    Assert.Equal("4096", xd.SelectSingleNode("config/record/disk/reserved").InnerText);
                }
                // A new panel must show the saved folder and numbers, including the section time,
                // which above is checked only in the XML.
                Control again = new ModuleConfig().UI;
                using (Host(again))
                {
                    Get<SuperTabControl>(again, "superTabMain").SelectedTab = Get<SuperTabItem>(again, "tabiLocal");
                    Assert.Equal(dir, Get<TextBoxX>(again, "txbLocStoreDir").Text);
                    Assert.Equal(300, Get<IntegerInput>(again, "integerInputRecordSectionLen").Value);
                    Assert.Equal(45, Get<IntegerInput>(again, "integerInputRecordSectionTime").Value);
                    Assert.Equal(4096, Get<IntegerInput>(again, "integerInputRecordDiskSpaceFreeKeep").Value);
                    Assert.False(Get<CheckBoxX>(again, "chkbRecordAutoCover").Checked);
                }
            }
            finally
            {
                File.WriteAllText(init, original);
                Directory.Delete(dir, true);
            }
        }
    }
}
