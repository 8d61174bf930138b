/*
 * Drives the replay module's query, downloading and finished panels through a Start object. That
 * object supplies two cameras, Front and Warehouse, a work folder Dir and the list of paths
 * opened. Helpers set the query controls, call private grid handlers by name and read the download
 * grid, whose rows carry their IPCFile in Tag. The tests check that searches refuse bad input, ask
 * before querying an offline camera and can be cancelled. They also check that downloads run one
 * at a time, can be paused, resumed, removed and cleared, and come back after Restart with their
 * progress.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using IPCCommon;
using IPCCommon.CoreObj;
using IPCCommon.Localization;
using IPCDriver.Xml;
using Xunit;

namespace IPCReplay.Tests
{
    public class ReplayTests
    {
        private static Dictionary<string, string> Pub
        {
            get { return LangMng.StrDictPublic; }
        }

        private static Dictionary<string, string> Res
        {
            get { return LangMng.GetStringResurce("ResReplay"); }
        }

        /// <summary>
        /// Captured once, so every day offset in a test is counted from the same day.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;

        /// <summary>
        /// Picks the camera and the span in the query panel and clicks Search.
        /// </summary>
        private static void ClickSearch(Start s, IPC ipc, string span, DateTime begin, DateTime end)
        {
            UCQuery q = s.Query;
            Start.Field<ComboTreeIPC>(q, "comboTreeIPC").IPCSelected = ipc;
            // span names a field of the query panel that holds the combo item to pick, such as
            // cbiTimeCustom or cbiTime1Month.
            Start.Field<ComboBox>(q, "cbTime").SelectedItem = Start.Field<object>(q, span);
            Start.Field<DateTimeInput>(q, "dateTimeInputBegin").Value = begin;
            Start.Field<DateTimeInput>(q, "dateTimeInputEnd").Value = end;
            // Clicking Search only starts the query; callers that need results wait until Querying
            // turns false.
            Start.Click(q, "btnSearch");
        }

        /// <summary>
        /// Searches a custom span and waits for the result list.
        /// </summary>
        private static DataGridView Search(Start s, IPC ipc, DateTime begin, DateTime end)
        {
            ClickSearch(s, ipc, "cbiTimeCustom", begin, end);
            // WaitFor reports whether the condition came true in time, so a query that never ends
            // fails here.
            Assert.True(Ui.WaitFor(() => !s.Query.Querying));
            return Start.Field<DataGridView>(s.Query, "dgvFiles");
        }

        /// <summary>
        /// Clicks the Download button of a result row.
        /// </summary>
        private static void Download(Start s, int row)
        {
            // Calls the grid's content-click handler directly with the Download column index, as a
            // click on that row's download cell would.
            Start.Call(s.Query, "dgvFiles_CellContentClick", Start.Field<DataGridView>(s.Query, "dgvFiles"),
                new DataGridViewCellEventArgs(Start.Field<DataGridViewColumn>(s.Query, "colDownload").Index, row));
        }

        private static DataGridView DownloadList(Start s)
        {
            return Start.Field<DataGridView>(s.Downloading, "dgvDownloading");
        }

        private static object Cell(Start s, string column, int row)
        {
            // Columns are found through their fields, so the helper does not depend on column
            // order.
            return DownloadList(s)[Start.Field<DataGridViewColumn>(s.Downloading, column).Index, row].Value;
        }

        private static IPCFile Task(Start s, int row)
        {
            // Each download row keeps its IPCFile task in Tag; the tests read status, sizes and
            // paths from that object.
            return (IPCFile)DownloadList(s).Rows[row].Tag;
        }

        [Fact]
        public void RecordSearchListsEachFileOfTheSpan()
        {
            using (Start s = new Start())
            {
                // IPC100001_0002 (yesterday 13:25:40, alarm, 131072 bytes) is already on disk.
                IPCFile local = new IPCFile { DeviceID = "IPC100001", RemoteInfo = new RecordFile { filename = "IPC100001_0002.h264", starttime = Today.AddDays(-1).ToString("yyyy-MM-dd") + " 13:25:40" } };
                // Writing the file at LocFileName before the search makes this result count as
                // already downloaded: 131072 bytes is 0.125MB, shown rounded as 0.13MB, with
                // Finished in place of Download.
                File.WriteAllBytes(local.LocFileName, new byte[131072]);

                ClickSearch(s, s.Front, "cbiTimeCustom", Today.AddDays(-5), Today);
                // While the query runs the Search button reads Cancel, and it turns back once
                // Querying is false.
                Assert.Equal(Pub["strCancel"], Start.Field<Button>(s.Query, "btnSearch").Text);
                Assert.True(Ui.WaitFor(() => !s.Query.Querying));

                DataGridView files = Start.Field<DataGridView>(s.Query, "dgvFiles");
                Assert.Equal(string.Format(Pub["msgSearchResultCount"], 2), Start.Field<Label>(s.Query, "lblQueryResult").Text);
                // Results are in time order, so the manual file from two days ago comes before
                // yesterday's alarm file.
                Assert.Equal(new object[] { Today.AddDays(-2).ToString("yyyy-MM-dd") + " 21:10:05", Pub["Manual"], "0.19MB", Res["strDownload"] },
                    files.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal(new object[] { local.RemoteInfo.starttime, Pub["Alarm"], "0.13MB", Res["strFinished"] },
                    files.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal(Pub["strSearch"], Start.Field<Button>(s.Query, "btnSearch").Text);
            }
        }

        [Fact]
        public void SearchIsRefusedWithoutACameraOrWithAnEmptyCustomSpan()
        {
            using (Start s = new Start())
            {
                Ui.Messages.Clear();
                // With no camera picked, the refusal goes into the result label and no message box
                // appears.
                Ui.Run(() => ClickSearch(s, null, "cbiTimeToday", Today, Today));
                Assert.Equal(Pub["msgUnSelectIPC"], Start.Field<Label>(s.Query, "lblQueryResult").Text);

                DateTime at = DateTime.Now;
                // A custom span whose begin equals its end is refused with a message box, and no
                // query starts.
                Ui.Run(() => ClickSearch(s, s.Front, "cbiTimeCustom", at, at));
                Assert.Equal(new[] { Pub["msgTimeParamError"] }, Ui.Messages);
                Assert.False(s.Query.Querying);
                Assert.Equal(Pub["strSearch"], Start.Field<Button>(s.Query, "btnSearch").Text);
            }
        }

        [Fact]
        public void SearchOnAnOfflineCameraAsksToConnectFirst()
        {
            using (Start s = new Start())
            {
                // Declined: the results of the last search stay those of their camera.
                Search(s, s.Front, Today.AddDays(-5), Today);
                Ui.Messages.Clear();
                // Declining leaves the camera unconnected and keeps the earlier results. Queuing
                // row 0 afterwards still yields a task of the front camera, IPC100001.
                Ui.Run(() => ClickSearch(s, s.Warehouse, "cbiTime1Month", Today, Today), DialogResult.No);
                Assert.False(s.Warehouse.Connected);
                Download(s, 0);
                Assert.Equal("IPC100001", Task(s, 0).DeviceID);

                Ui.Run(() => ClickSearch(s, s.Warehouse, "cbiTime1Month", Today, Today), DialogResult.Yes);

                // The question was shown both times, and only the Yes answer connects the camera
                // and starts the query.
                Assert.Equal(new[] { Pub["msgAskConnectDevice"], Pub["msgAskConnectDevice"] }, Ui.Messages);
                Assert.True(s.Warehouse.Connected);
                Assert.True(Ui.WaitFor(() => !s.Query.Querying));
                // IPC100002_0002 is from three days ago; IPC100002_0001 from 06:15 today.
                Assert.Equal(DateTime.Now.TimeOfDay > new TimeSpan(6, 15, 0) ? 2 : 1, Start.Field<DataGridView>(s.Query, "dgvFiles").Rows.Count);
            }
        }

        [Fact]
        public void CancelStopsTheWaitAndDropsALateResult()
        {
            using (Start s = new Start())
            {
                ClickSearch(s, s.Front, "cbiTime1Month", Today, Today);
                Assert.True(s.Query.Querying);
                // A second click while the query runs cancels it at once, without waiting for the
                // device.
                Start.Click(s.Query, "btnSearch");

                Assert.False(s.Query.Querying);
                Assert.Equal(Pub["strSearch"], Start.Field<Button>(s.Query, "btnSearch").Text);
                // Waits the full 500 ms to give a late reply time to arrive; nothing from it may
                // reach the grid.
                Ui.WaitFor(() => false, 500);
                Assert.Equal(0, Start.Field<DataGridView>(s.Query, "dgvFiles").Rows.Count);
            }
        }

        [Fact]
        public void DownloadsRunOneAtATimeToTheirLocalFilesAndOpen()
        {
            using (Start s = new Start())
            {
                DataGridView files = Search(s, s.Front, Today.AddDays(-5), Today);
                Download(s, 0);
                Download(s, 1);

                // The results row of a queued file reads Added.
                Assert.Equal(Res["strAdded"], files[3, 0].Value);
                Assert.Equal(2, DownloadList(s).Rows.Count);
                IPCFile first = Task(s, 0), second = Task(s, 1);
                // Only one file downloads at a time; the second waits until the first is done.
                Assert.Equal(RecordFileStatus.Downloading, first.Status);
                Assert.Equal(Res["strDownloading"], Cell(s, "colDownload", 0));
                Assert.Equal(RecordFileStatus.DownloadWaiting, second.Status);
                Assert.Equal(Res["strDownloadWaiting"], Cell(s, "colDownload", 1));

                // Waiting on the second is enough, since it starts only after the first finishes.
                Assert.True(Ui.WaitFor(() => second.Status == RecordFileStatus.DownloadFinished, 10000));
                foreach (int row in new[] { 0, 1 })
                {
                    IPCFile file = Task(s, row);
                    Assert.Equal(100, Cell(s, "colProgress", row));
                    Assert.Equal(Res["strFinished"], Cell(s, "colDownload", row));
                    // Downloads go into files\Download under the work folder, and colFileFullName
                    // shows the full path.
                    Assert.Equal(Path.Combine(s.Dir, "files", "Download"), Path.GetDirectoryName(file.LocFileName));
                    Assert.Equal(file.LocFileName, Cell(s, "colFileFullName", row));
                    Assert.Equal(file.TotalSize, new FileInfo(file.LocFileName).Length);
                }

                // Double-clicking a download row opens that row's local file, which Start records
                // in Opened.
                Start.Call(s.Downloading, "dgvDownloading_CellDoubleClick", DownloadList(s), new DataGridViewCellEventArgs(2, 0));
                Assert.True(Ui.WaitFor(() => s.Opened.Length == 1));
                Assert.Equal(first.LocFileName, s.Opened[0]);
            }
        }

        [Fact]
        public void FinishedDownloadsAreListedAndCanBeShownOrDeleted()
        {
            using (Start s = new Start())
            {
                Search(s, s.Front, Today.AddDays(-5), Today);
                // Row 1 is the alarm file of 131072 bytes, which the finished list shows as
                // 0.13MB.
                Download(s, 1);
                IPCFile file = Task(s, 0);
                Assert.True(Ui.WaitFor(() => file.Status == RecordFileStatus.DownloadFinished, 10000));

                DataGridView done = Start.Field<DataGridView>(s.Done, "dgvDone");
                Assert.Equal(new object[] { Res["strFileTypeRecord"], "IPC100001_0002.h264", "0.13MB" },
                    done.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Start.Select(done, 0);
                Start.Click(s.Done, "btnFolder");
                Assert.True(Ui.WaitFor(() => s.Opened.Length == 1));
                Assert.Equal(Path.GetDirectoryName(file.LocFileName), s.Opened[0]);

                Start.Click(s.Done, "btnDel");
                Assert.Equal(0, done.Rows.Count);
                // Deleting in the finished panel removes the task from the shared DownloadTaskMng
                // list, not only the grid row.
                Assert.DoesNotContain(file, DownloadTaskMng.Tasks);

                // Queued behind the finished row with nothing downloading, a file starts at once.
                Download(s, 0);
                Assert.Equal(RecordFileStatus.Downloading, Task(s, 1).Status);
            }
        }

        [Fact]
        public void TheQueueComesBackAfterARestart()
        {
            using (Start s = new Start())
            {
                // A 15-day span gives at least three results to queue.
                Search(s, s.Front, Today.AddDays(-15), Today);
                Download(s, 0);
                Download(s, 1);
                Download(s, 2);
                Start.Select(DownloadList(s), 2);
                // The third task is paused before it ever starts, so it should come back paused.
                Start.Click(s.Downloading, "btnPause");
                IPCFile second = Task(s, 1);
                // The first finishes, the second is cut off part way by the exit.
                Assert.True(Ui.WaitFor(() => second.Status == RecordFileStatus.Downloading
                    && File.Exists(second.LocFileName) && new FileInfo(second.LocFileName).Length > second.TotalSize / 4, 10000));

                // The restart happens while the second download has more than a quarter written,
                // so the reloaded task finds a partial file on disk.
                s.Restart();

                Assert.Equal("IPC100001_0004.h264", Start.Field<DataGridView>(s.Done, "dgvDone")[1, 0].Value);
                Assert.Equal(2, DownloadList(s).Rows.Count);
                // The cut-off download comes back first and waiting, the paused one stays paused,
                // and the finished one has moved to the finished list.
                Assert.Equal("IPC100001_0003.h264", Task(s, 0).RemoteInfo.filename);
                Assert.Equal(RecordFileStatus.DownloadWaiting, Task(s, 0).Status);
                Assert.Equal(Res["strDownloadWaiting"], Cell(s, "colDownload", 0));
                // Progress after the restart is the partial file length over TotalSize in whole
                // percent: 30 of 100 bytes gives 30. More than a quarter was written and the file
                // is unfinished, hence the range 25 to 99.
                int progress = (int)(new FileInfo(Task(s, 0).LocFileName).Length * 100 / Task(s, 0).TotalSize);
                Assert.InRange(progress, 25, 99);
                Assert.Equal(progress, Cell(s, "colProgress", 0));
                Assert.Equal("IPC100001_0002.h264", Task(s, 1).RemoteInfo.filename);
                Assert.Equal(RecordFileStatus.DownloadPause, Task(s, 1).Status);
                Assert.Equal(Res["strPaused"], Cell(s, "colDownload", 1));
            }
        }

        [Fact]
        public void OnlyOneFileDownloadsAtATimeEvenFromTwoCameras()
        {
            using (Start s = new Start())
            {
                Search(s, s.Front, Today.AddDays(-5), Today);
                Download(s, 0);
                // Opens the second camera directly, so the search below is not preceded by the
                // connect question.
                IPCSDK.OpenDevice(s.Warehouse);
                Search(s, s.Warehouse, Today.AddDays(-5), Today);
                Download(s, 0);
                IPCFile first = Task(s, 0), second = Task(s, 1);

                // Clicking the download cell of the waiting row must not start it while another
                // file is active, and Start stays disabled for that row.
                Start.Call(s.Downloading, "dgvDownloading_CellClick", DownloadList(s), new DataGridViewCellEventArgs(Start.Field<DataGridViewColumn>(s.Downloading, "colDownload").Index, 1));
                Start.Select(DownloadList(s), 1);
                Assert.Equal(RecordFileStatus.DownloadWaiting, second.Status);
                Assert.False(Start.Enabled(s.Downloading, "btnStart"));

                Assert.True(Ui.WaitFor(() => first.Status == RecordFileStatus.DownloadFinished, 10000));
                // The slot passes to the waiting file from the other camera as soon as the first
                // one finishes.
                Assert.Equal(RecordFileStatus.Downloading, second.Status);
            }
        }

        [Fact]
        public void PausingFreesTheSlotAndStartRequeuesThePausedFile()
        {
            using (Start s = new Start())
            {
                Search(s, s.Front, Today.AddDays(-5), Today);
                Download(s, 0);
                Download(s, 1);
                IPCFile first = Task(s, 0), second = Task(s, 1);

                Start.Select(DownloadList(s), 0);
                // Pausing the active file frees the slot at once, so the waiting file starts.
                Start.Click(s.Downloading, "btnPause");
                Assert.Equal(RecordFileStatus.DownloadPause, first.Status);
                Assert.Equal(Res["strPaused"], Cell(s, "colDownload", 0));
                Assert.Equal(RecordFileStatus.Downloading, second.Status);

                Start.Select(DownloadList(s), 0);
                // Start puts the paused file back as waiting rather than downloading, because the
                // slot is taken.
                Start.Click(s.Downloading, "btnStart");
                Assert.Equal(RecordFileStatus.DownloadWaiting, first.Status);
                Assert.Equal(Res["strDownloadWaiting"], Cell(s, "colDownload", 0));

                Assert.True(Ui.WaitFor(() => first.Status == RecordFileStatus.DownloadFinished, 10000));
                // A full-size file shows that the download completed after the pause.
                Assert.Equal(first.TotalSize, new FileInfo(first.LocFileName).Length);
            }
        }

        [Fact]
        public void TheRowMenuPausesTheActiveDownload()
        {
            using (Start s = new Start())
            {
                Search(s, s.Front, Today.AddDays(-5), Today);
                Download(s, 0);
                IPCFile first = Task(s, 0);
                Start.Select(DownloadList(s), 0);
                // The opening handler is called by hand to set the menu item's text for the
                // selected row; for the active download the item reads Pause.
                Start.Call(s.Downloading, "menuDownloadList_Opening", null, new System.ComponentModel.CancelEventArgs());
                Assert.Equal(Res["strPause"], Start.Field<ToolStripMenuItem>(s.Downloading, "menuiDownload").Text);
                Start.Field<ToolStripMenuItem>(s.Downloading, "menuiDownload").PerformClick();
                Assert.Equal(RecordFileStatus.DownloadPause, first.Status);
                // Pausing through the menu also leaves the panel with nothing downloading.
                Assert.False(s.Downloading.Downloading);
            }
        }

        [Fact]
        public void RemoveAndClearTakeTasksOffTheQueue()
        {
            using (Start s = new Start())
            {
                Search(s, s.Front, Today.AddDays(-5), Today);
                Download(s, 0);
                Download(s, 1);
                IPCFile first = Task(s, 0);
                // Waits until the local file exists, since the folder button opens that file's
                // directory.
                Assert.True(Ui.WaitFor(() => File.Exists(first.LocFileName)));
                Start.Select(DownloadList(s), 0);
                Start.Click(s.Downloading, "btnFolder");
                Assert.True(Ui.WaitFor(() => s.Opened.Length == 1));
                Assert.Equal(Path.GetDirectoryName(first.LocFileName), s.Opened[0]);

                // Removing the active task takes it off DownloadTaskMng.Tasks. Queued again from
                // the results, it then waits behind the second file.
                Start.Click(s.Downloading, "btnDel");
                Assert.Equal(1, DownloadList(s).Rows.Count);
                Assert.DoesNotContain(first, DownloadTaskMng.Tasks);
                // Removed, it can be queued again from the results.
                Download(s, 0);
                Assert.Equal(2, DownloadList(s).Rows.Count);
                Assert.Equal(RecordFileStatus.DownloadWaiting, first.Status);

                Start.Click(s.Downloading, "btnClear");
                Assert.Equal(0, DownloadList(s).Rows.Count);
                Assert.Empty(DownloadTaskMng.Tasks);
                // A completion report of the cleared download is dropped.
                Start.Call(s.Downloading, "IPCSDK_DownloadCallbackEvent", "<XmlDownloadPosition><position>100</position></XmlDownloadPosition>", IPCDriver.XmlDataType.XML_TEXTORBASE64, 0, 0);
            }
        }
    }
}
