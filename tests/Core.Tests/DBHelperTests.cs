/*
 * Checks DBHelper's add, read, modify and delete path on a database of its own. The constructor
 * repoints the static DBFile and creates the tables, so each test starts with empty tables. The
 * test then stores two cameras and follows the first through a read by where clause, a rename and
 * two deletes.
 */
using System;
using System.IO;
using System.Linq;
using IPCEntity;
using Raltebex.DBInterface;
using Xunit;

public class DBHelperTests
{
    public DBHelperTests()
    {
        // A new Guid for each instance keeps rows from leaking between tests. DBFile is static, so
        // every other DBHelper caller uses this file too.
        DBHelper.DBFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        DBHelper.CreateTables(new TIPCGroup(), new TIPC(), new TUser(), new TIPCLog(), new TUserLog());
    }

    [Fact]
    public void RecordsAreAddedReadModifiedAndDeleted()
    {
        TIPC ipc = new TIPC { Namex = "cam", IP = "cam1.local", Port = 8000, GroupID = 2, UserName = "admin", Pwd = "pw", Uid = "UID1", UIDValid = 1, Manufacturer = 3 };
        Assert.Equal(1, DBHelper.AddRecord(ipc));
        Assert.Equal(1, DBHelper.AddRecord(new TIPC { Namex = "other", Uid = "UID2" }));
        Assert.Equal(2, DBHelper.GetMaxID(TIPC.TableNameCns, "ID"));

        TIPC back = (TIPC)DBHelper.GetRecords(typeof(TIPC).Namespace, TIPC.TableNameCns, "Uid='UID1'").Single();
        Assert.Equal(new object[] { 1, "cam", "cam1.local", 8000, 2, "admin", "pw", "UID1", 1, 3 },
            back.ColObjNames.Select(p => typeof(TIPC).GetProperty(p).GetValue(back, null)));

        back.Namex = "renamed";
        Assert.Equal(1, DBHelper.ModifyRecord(back));
        Assert.Equal(new[] { "renamed", "other" }, DBHelper.GetRecords("IPCEntity", "TIPC", "").Cast<TIPC>().Select(t => t.Namex));

        Assert.Equal(1, DBHelper.DelRecord(TIPC.TableNameCns, "ID=" + back.ID));
        // A second delete of the same ID matches no row and returns 0.
        Assert.Equal(0, DBHelper.DelRecord(TIPC.TableNameCns, "ID=" + back.ID));
        Assert.Empty(DBHelper.GetRecords("IPCEntity", "TIPC", "Uid='UID1'"));
    }
}
