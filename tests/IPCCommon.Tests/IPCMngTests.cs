/*
 * Seeds a temporary database with a two-level group tree and two cameras, starts the SDK, turns on
 * automatic connection and calls IPCMng.Init. It then checks that groups load in ID order, that
 * cameras are keyed by Uid, that only the camera with the right password connects, and that
 * RemoveIPC disconnects and unregisters. IPCMng and DBHelper hold static state, so the finally
 * block empties both collections and restores the database path for other tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using IPCCommon.CoreObj;
using IPCEntity;
using Raltebex.DBInterface;
using Xunit;

namespace IPCCommon.Tests
{
    public class IPCMngTests
    {
        [Fact]
        public void GroupsAndCamerasAreLoadedFromTheDatabaseAndConnected()
        {
            string saved = DBHelper.DBFile;
            DBHelper.DBFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            try
            {
                DBHelper.CreateTables(new TIPCGroup(), new TIPC());
                DBHelper.AddRecord(new TIPCGroup { Namex = "Site", ParentID = -1 });
                DBHelper.AddRecord(new TIPCGroup { Namex = "Gate", ParentID = 1 });
                DBHelper.AddRecord(new TIPC { Namex = "Front door", Uid = "IPC100001", UIDValid = 1, UserName = "admin", Pwd = "admin123", GroupID = 2 });
                DBHelper.AddRecord(new TIPC { Namex = "Warehouse", Uid = "IPC100002", UIDValid = 1, UserName = "admin", Pwd = "wrong", GroupID = 1 });
                IPCSDK.Init();
                // This is set before IPCMng.Init because the test expects Init itself to start the
                // connections.
                LocalConfig.LocalConfig.Config.AutoConnectDevice = true;

                IPCMng.Init();

                Assert.Equal(new[] { "Site", "Gate" }, IPCMng.IPCGroups.Select(g => g.Name));
                Assert.Equal(1, IPCMng.IPCGroups[1].Entity.ParentID);
                IPC front = IPCMng.GetIPC("IPC100001");
                Assert.Equal("Front door", front.Name);
                Assert.Equal(2, front.Entity.GroupID);
                Assert.Equal(2, IPCMng.DictIPC.Count);
                Assert.Null(IPCMng.GetIPC("IPC100003"));
                // The connection is awaited for up to five seconds rather than asserted at once,
                // so it may complete after Init returns.
                Assert.True(SpinWait.SpinUntil(() => front.Connected, 5000));
                Assert.False(IPCMng.GetIPC("IPC100002").Connected);

                IPCMng.RemoveIPC(front);
                Assert.False(front.Connected);
                Assert.Null(IPCMng.GetIPC("IPC100001"));
            }
            finally
            {
                IPCMng.DictIPC.Clear();
                IPCMng.IPCGroups.Clear();
                File.Delete(DBHelper.DBFile);
                DBHelper.DBFile = saved;
            }
        }
    }
}
