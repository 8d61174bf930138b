/*
 * Checks that the local resources panel lists downloaded and locally recorded files with name,
 * size and modification time, and rereads the folders when it is shown again. LocalConfig is
 * pointed at a new temp folder before LangMng.Init. The private dgvFiles grid is read by
 * reflection, with each row's cells joined by |.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IPCCommon;
using IPCCommon.Localization;
using Xunit;

namespace IPCLocalRes.Tests
{
    public class LocalResTests
    {
        private static string[] Rows(Control ui)
        {
            DataGridView grid = (DataGridView)ui.GetType().GetField("dgvFiles", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ui);
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        [Fact]
        public void DownloadedAndRecordedFilesAreListedAndADeletedFileIsGoneWhenShownAgain()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            IPCCommon.LocalConfig.LocalConfig.FileName = Path.Combine(dir, "LocalConfig.xml");
            IPCCommon.LocalConfig.LocalConfig.Load();
            IPCCommon.LocalConfig.LocalConfig.Config.Paths.LocalFilesPath = Path.Combine(dir, "Local");
            LangMng.Init();
            // 回放面板下载完成的录像文件，与本机录像目录中的文件
            string downloaded = Path.Combine(RuntimeRes.RecordFilesPathDownload, "IPC100001_rec01_2024-05-01-08-00-00.mp4");
            // 3 * 1024 * 1024 / 2 = 1572864 bytes, which the panel shows as 1.50MB, while the
            // 10-byte file shows as 0.00MB. Sizes are therefore given in MB with two decimals.
            File.WriteAllBytes(downloaded, new byte[3 * 1024 * 1024 / 2]);
            // The time shown is the file's last write time, not the timestamp in its name.
            File.SetLastWriteTime(downloaded, new DateTime(2024, 5, 1, 8, 30, 0));
            string recorded = Path.Combine(RuntimeRes.RecordFilesPath, "front.mp4");
            File.WriteAllBytes(recorded, new byte[10]);
            File.SetLastWriteTime(recorded, new DateTime(2024, 5, 2, 9, 0, 0));
            try
            {
                Control ui = new ModuleLocRes().UI;
                using (Form form = new Form())
                {
                    ui.Dock = DockStyle.Fill;
                    form.Controls.Add(ui);
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(new[] { "IPC100001_rec01_2024-05-01-08-00-00.mp4|1.50MB|2024-05-01 08:30:00", "front.mp4|0.00MB|2024-05-02 09:00:00" }, Rows(ui));
                    Assert.Equal(LangMng.GetStringResurce("UCLocResWork")["colFileName"], ((DataGridView)ui.Controls["dgvFiles"]).Columns[0].HeaderText);

                    // Hiding the panel and showing it again is enough to make it drop the deleted
                    // file.
                    ui.Hide();
                    File.Delete(downloaded);
                    ui.Show();
                    Application.DoEvents();
                    Assert.Equal(new[] { "front.mp4|0.00MB|2024-05-02 09:00:00" }, Rows(ui));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
