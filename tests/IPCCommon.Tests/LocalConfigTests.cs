/*
 * Tests LocalConfig's static Save and Load. The first test points FileName into a new random
 * directory, fills a fresh Settings across several nested sections, saves, clears Config and loads
 * again. Its finally block deletes that directory and reloads the shipped file so later tests see
 * normal settings. The second test loads the shipped file and checks that the record download
 * folder sits beside the program and exists.
 */
using System.IO;
using IPCCommon.LocalConfig;
using Xunit;

namespace IPCCommon.Tests
{
    public class LocalConfigTests
    {
        [Fact]
        public void SettingsRoundTripThroughTheirFile()
        {
            string saved = LocalConfig.LocalConfig.FileName;
            // The directory part does not exist yet, so Save is expected to create it; cleanup
            // deletes it with its contents.
            LocalConfig.LocalConfig.FileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "LocalConfig.xml");
            try
            {
                LocalConfig.LocalConfig.Config = new Settings();
                LocalConfig.LocalConfig.Config.AutoRun = true;
                LocalConfig.LocalConfig.Config.UserInfo.User = "operator";
                LocalConfig.LocalConfig.Config.Paths.LocalFilesPath = "/srv/ipc";
                LocalConfig.LocalConfig.Config.Media.DiskFreeSpace = 2048;
                LocalConfig.LocalConfig.Config.IPCConfigDefaultFiles.DateTime.Enable = true;
                LocalConfig.LocalConfig.Save();

                // Clearing Config proves the values come from the file and not from the object
                // still in memory.
                LocalConfig.LocalConfig.Config = null;
                LocalConfig.LocalConfig.Load();

                Settings cfg = LocalConfig.LocalConfig.Config;
                Assert.True(cfg.AutoRun);
                Assert.Equal("operator", cfg.UserInfo.User);
                Assert.Equal("/srv/ipc", cfg.Paths.LocalFilesPath);
                Assert.Equal(2048, cfg.Media.DiskFreeSpace);
                Assert.True(cfg.IPCConfigDefaultFiles.DateTime.Enable);
                Assert.False(cfg.IPCConfigDefaultFiles.Net.Enable);
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(LocalConfig.LocalConfig.FileName), true);
                LocalConfig.LocalConfig.FileName = saved;
                LocalConfig.LocalConfig.Load();
            }
        }

        [Fact]
        public void ShippedSettingsPutLocalFilesBesideTheProgram()
        {
            LocalConfig.LocalConfig.Load();

            Assert.True(File.Exists(LocalConfig.LocalConfig.FileName));
            Assert.Equal(Path.Combine(StaticRes.AppPath, "LocalFiles", "Download"), RuntimeRes.RecordFilesPathDownload);
            Assert.True(Directory.Exists(RuntimeRes.RecordFilesPathDownload));
        }
    }
}
