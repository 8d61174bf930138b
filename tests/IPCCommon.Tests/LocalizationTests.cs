/*
 * Checks the language tables. The first test shows an IPCUC panel keyed to the ResDeviceConfig
 * table and expects its label to be retitled when LangMng.ChangeLanguage switches between zh-CN
 * and en-US; it restores the starting language at the end. The second test loads every language
 * file listed in LangInfo and compares their Table/Key pairs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using IPCCommon;
using IPCCommon.Localization;
using IPCDriver.Constant;
using Xunit;

namespace IPCCommon.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void LanguageChangeReachesAnOpenPanel()
        {
            LangMng.Init();
            string before = LangMng.LangInfo.CurLang;
            Label label = new Label { Name = "lblKey" };
            IPCUC panel = new IPCUC { LangDictKey = "ResDeviceConfig" };
            panel.Controls.Add(label);
            using (Form form = new Form())
            {
                form.Controls.Add(panel);
                try
                {
                    LangMng.ChangeLanguage("zh-CN");
                    form.Show();
                    // Pumping messages lets any queued retitling run before the label is read.
                    Application.DoEvents();
                    Assert.Equal("密钥", label.Text);

                    LangMng.ChangeLanguage("en-US");
                    Application.DoEvents();
                    // The expected English text keeps its trailing space.
                    Assert.Equal("Key ", label.Text);
                    Assert.Equal("Cancel", LangMng.StrDictPublic["strCancel"]);
                }
                finally
                {
                    LangMng.ChangeLanguage(before);
                }
            }
        }

        [Fact]
        public void EveryLanguageHasTheSameTablesAndKeys()
        {
            LangMng.Init();
            var files = LangMng.LangInfo.Items.Select(i => XDocument.Load(Path.Combine(LangMng.LangPath, i.Name + ".xml")))
                .Select(d => d.Root.Elements("Table").SelectMany(t => t.Elements("Item").Select(k => (string)t.Attribute("Name") + "/" + (string)k.Attribute("Key")))
                    .OrderBy(k => k).ToList()).ToList();
            // Exactly two languages are expected, and sorting the keys makes the comparison ignore
            // their order within each file. Every RecordFileType and StrKeys name must also be a
            // key in the Public table.
            Assert.Equal(2, files.Count);
            Assert.Equal(files[0], files[1]);
            foreach (string type in System.Enum.GetNames(typeof(RecordFileType)).Concat(System.Enum.GetNames(typeof(StrKeys))))
            {
                Assert.Contains("Public/" + type, files[0]);
            }
        }
    }
}
