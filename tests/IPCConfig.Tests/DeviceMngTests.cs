/*
 * UI tests for the device management panel UCIPCMng, built on the Start base class. The
 * constructor saves group Site and camera IPC100001, loads them with IPCMng.Init, shows the panel
 * in a host form and waits for the LAN search to fill three rows: IPC100001, already saved, and
 * the unsaved IPC100002 and IPC100003. The tests drive buttons, context menus and dialogs by
 * control name, then check the grid, the tree, IPCMng's collections and the database rows. Dispose
 * calls Unhook on the panel and disposes the form before the base Dispose.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using IPCCommon;
using IPCCommon.CoreObj;
using IPCCommon.Localization;
using IPCEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Raltebex.DBInterface;
using Xunit;

namespace IPCConfig.Tests
{
    public class DeviceMngTests : Start
    {
        private readonly UCIPCMng _panel;
        private readonly Form _form;
        /// <summary>
        /// The group loaded from the saved Site row; the saved camera's GroupID of 1 assumes that
        /// Site is the first group row.
        /// </summary>
        private readonly IPCGroup _site;

        /// <summary>
        /// A saved group "Site" holding the saved camera IPC100001 (stored under its own name), loaded as at start,
        /// and the device panel shown with its LAN search done.
        /// </summary>
        public DeviceMngTests()
        {
            DBHelper.AddRecord(new TIPCGroup { Namex = "Site", ParentID = -1 });
            DBHelper.AddRecord(new TIPC { Namex = "Front door (saved)", Uid = "IPC100001", UIDValid = 1, UserName = "admin", Pwd = "admin123", GroupID = 1 });
            IPCMng.Init();
            _site = IPCMng.IPCGroups[0];
            _panel = new UCIPCMng();
            _form = Host(_panel);
            // The rows come from the search after the panel is shown, so the count is waited for
            // rather than read at once; three is the number of devices the search is expected to
            // find.
            Assert.True(Ui.WaitFor(() => Grid.Rows.Count == 3));
        }

        public override void Dispose()
        {
            Unhook(_panel);
            _form.Dispose();
            base.Dispose();
        }

        private DataGridViewX Grid
        {
            // The grid is fetched from the panel by field name on every access rather than cached.
            get { return Get<DataGridViewX>(_panel, "dgvDevices"); }
        }

        private UCIPCTree Tree
        {
            get { return Get<UCIPCTree>(_panel, "ucTree"); }
        }

        private object Cell(string column, int row)
        {
            // Finds the column by its field name, then reads the grid value at that column's index
            // and the given row; this is the raw cell value, not its formatted text.
            return Grid[Get<DataGridViewColumn>(_panel, column).Index, row].Value;
        }

        private int Row(string uid)
        {
            // Scans every row for the one whose device ID cell equals uid. First throws when none
            // matches, so a missing device fails the test at this point.
            return Enumerable.Range(0, Grid.Rows.Count).First(i => (string)Cell("dgvColID", i) == uid);
        }

        private static int Count(string table, string where)
        {
            // Reads the matching rows straight from the database, independent of what the panel
            // shows, and returns how many there are.
            return DBHelper.GetRecords(typeof(TIPC).Namespace, table, where).Count;
        }

        [Fact]
        public void LanSearchListsSavedAndUnsavedAndSavesCheckedRowsIntoTheSelectedGroup()
        {
            // Rows are looked up by device ID so that the test does not rely on the search order.
            int front = Row("IPC100001"), store = Row("IPC100002"), park = Row("IPC100003");
            Assert.Equal(Text("UCIPCMng", "strSaved"), Cell("dgvColExists", front));
            // For an already saved device, the grid shows the name stored in the database.
            Assert.Equal("Front door (saved)", Cell("dgvColDeviceName", front));
            Assert.Equal(Text("UCIPCMng", "strUnSaved"), Cell("dgvColExists", store));
            Assert.Equal("127.0.0.12", Cell("dgvColAddr", store));
            Assert.Equal(string.Format(LangMng.StrDictPublic["msgSearchResultCount"], 3), Get<Label>(_panel, "lblMsg").Text);

            // Both the saved row and an unsaved row are ticked; the counts below show that only
            // the unsaved one is stored.
            Grid[Get<DataGridViewColumn>(_panel, "colSelected").Index, front].Value = true;
            Grid[Get<DataGridViewColumn>(_panel, "colSelected").Index, store].Value = true;
            // The selected tree node decides the group for newly saved rows; here it is the Site
            // group node.
            Tree.SelectedNode = Tree.GetDeviceGroupNode(_site);
            Click(_panel, "btnSaveAll");

            IPC saved = IPCMng.GetIPC("IPC100002");
            Assert.Equal(_site.Entity.ID, saved.Entity.GroupID);
            Assert.Equal("store2", saved.Entity.Pwd);
            Assert.Equal(1, Count(TIPC.TableNameCns, "Uid='IPC100002' AND GroupID=1"));
            // Both the existing camera and the new one now sit under Site; the names are sorted so
            // node order does not matter.
            Assert.Equal(new[] { "Front door (saved)", "Warehouse" }, Tree.GetDeviceGroupNode(_site).Nodes.Cast<MyNode>().Select(n => n.Text).OrderBy(t => t));
            Assert.Equal(Text("UCIPCMng", "strSaved"), Cell("dgvColExists", store));
            // IPC100003 was not ticked, so it stays out of IPCMng, leaving only the first saved
            // camera and the new one.
            Assert.Null(IPCMng.GetIPC("IPC100003"));
            Assert.Equal(2, IPCMng.DictIPC.Count);
            Assert.True(Ui.WaitFor(() => saved.Connected));

            // 再点一次：已保存的行不再保存
            Click(_panel, "btnSaveAll");
            // With only saved rows ticked, nothing is stored: the panel reports msgSelecteUnSaved
            // and the table still holds two cameras.
            Assert.Equal(Text("UCIPCMng", "msgSelecteUnSaved"), Get<Label>(_panel, "lblMsg").Text);
            Assert.Equal(2, Count(TIPC.TableNameCns, ""));

            // 结果的类型不是 XML：列表为空，搜索结束
            Click(_panel, "btnSearchOnNet");
            // The result handler is called directly by name, so no search reply is needed.
            // Afterwards the grid is empty and the search button, which the click had used, is
            // enabled again.
            Call(_panel, "IPCSDK_DeviceSearchResultCallbackEvent", "", (IPCDriver.XmlDataType)2, 0, 0);
            Assert.Equal(0, Grid.Rows.Count);
            Assert.True(Get<Control>(_panel, "btnSearchOnNet").Enabled);
        }

        [Fact]
        public void SavedRowGoesToTheGroupOfTheSelectedCameraOrToNoGroup()
        {
            // A camera node is selected rather than a group node, so the saved row takes that
            // camera's group, Site.
            Tree.SelectedNode = (MyNode)Tree.GetDeviceGroupNode(_site).Nodes[0];
            Grid[Get<DataGridViewColumn>(_panel, "colSelected").Index, Row("IPC100002")].Value = true;
            Click(_panel, "btnSaveAll");
            // With no node selected, the next saved camera gets GroupID -1, both in IPCMng and in
            // its database row.
            Tree.SelectedNode = null;
            Grid[Get<DataGridViewColumn>(_panel, "colSelected").Index, Row("IPC100003")].Value = true;
            Click(_panel, "btnSaveAll");

            Assert.Equal(_site.Entity.ID, IPCMng.GetIPC("IPC100002").Entity.GroupID);
            Assert.Equal(-1, IPCMng.GetIPC("IPC100003").Entity.GroupID);
            Assert.Equal(-1, ((TIPC)DBHelper.GetRecords(typeof(TIPC).Namespace, TIPC.TableNameCns, "Uid='IPC100003'")[0]).GroupID);
        }

        [Fact]
        public void ExportWritesTheGridToTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            string title = null;
            try
            {
                // The callback records the save dialog's title, types the target path into its
                // editable combo box and presses Save.
                Ui.Run(() => Click(_panel, "btnExport"), DialogResult.OK, f =>
                {
                    title = f.Text;
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });

                Assert.Equal(Text("UCIPCMng", "strExportTitle"), title);
                using (FileStream fs = File.OpenRead(file))
                {
                    ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                    // Row 0 is the header and rows 1 to 3 hold the three found devices, so
                    // LastRowNum is 3. The address header is expected in cell 8 and the device IDs
                    // in cell 2; the IDs are sorted so grid order does not matter.
                    Assert.Equal(3, sheet.LastRowNum);
                    Assert.Equal(Get<DataGridViewColumn>(_panel, "dgvColAddr").HeaderText, sheet.GetRow(0).GetCell(8).StringCellValue);
                    Assert.Equal(new[] { "IPC100001", "IPC100002", "IPC100003" }, Enumerable.Range(1, 3).Select(r => sheet.GetRow(r).GetCell(2).StringCellValue).OrderBy(s => s));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        private void AddGroup(string name)
        {
            // Opens the group dialog from the add button, types the name and confirms. The new
            // group's parent follows the tree selection at the time of the click, as the tests
            // show.
            Dialog(() => Click(_panel, "btnAddIPCGroup"), f =>
            {
                Get<TextBoxX>(f, "txbGroupName").Text = name;
                Click(f, "btnOK");
            });
        }

        private IPCGroup Group(string name)
        {
            // Single throws on no match or on several, so group names must be unique within a
            // test.
            return IPCMng.IPCGroups.Single(g => g.Name == name);
        }

        [Fact]
        public void GroupsAreAddedRenamedAndDeletedWithAllUnderThem()
        {
            // 未选中节点时添加根组；空组名不被接受
            Dialog(() => Click(_panel, "btnAddIPCGroup"), f =>
            {
                // The first OK with an empty name is refused with msgGroupNameEmpty and leaves the
                // dialog open for the second attempt.
                Click(f, "btnOK");
                Get<TextBoxX>(f, "txbGroupName").Text = "Yard";
                Click(f, "btnOK");
            });
            Assert.Equal(new[] { Text("FrmIPCGroupEdit", "msgGroupNameEmpty") }, Ui.Messages);
            IPCGroup yard = Group("Yard");
            Assert.Equal(-1, yard.Entity.ParentID);
            Assert.Null(Tree.GetDeviceGroupNode(yard).Parent);

            Tree.SelectedNode = Tree.GetDeviceGroupNode(_site);
            // Each new group becomes a child of the group selected in the tree: Door goes under
            // Site, then Gate under Door, and the stored ParentID confirms it.
            AddGroup("Door");
            IPCGroup door = Group("Door");
            Assert.Equal(_site.Entity.ID, door.Entity.ParentID);
            Assert.Same(Tree.GetDeviceGroupNode(_site), Tree.GetDeviceGroupNode(door).Parent);
            Tree.SelectedNode = Tree.GetDeviceGroupNode(door);
            AddGroup("Gate");
            IPCGroup gate = Group("Gate");
            Assert.Equal(1, Count(TIPCGroup.TableNameCns, "Namex='Gate' AND ParentID=" + door.Entity.ID));

            Tree.SelectedNode = Tree.GetDeviceGroupNode(gate);
            // Editing from the group menu opens the dialog filled with the current name; the
            // rename then reaches both the tree node and the stored row.
            Dialog(() => Get<ContextMenuStrip>(_panel, "_ipcGroupNodeMenu").Items["menuiIpcGrpEdit"].PerformClick(), f =>
            {
                Assert.Equal("Gate", Get<TextBoxX>(f, "txbGroupName").Text);
                Get<TextBoxX>(f, "txbGroupName").Text = "Gate 2";
                Click(f, "btnOK");
            });
            Assert.Equal("Gate 2", Tree.GetDeviceGroupNode(gate).Text);
            Assert.Equal(1, Count(TIPCGroup.TableNameCns, "Namex='Gate 2'"));

            // 空组直接删除，不询问
            Tree.SelectedNode = Tree.GetDeviceGroupNode(gate);
            Ui.Run(() => Get<ContextMenuStrip>(_panel, "_ipcGroupNodeMenu").Items["menuiIpcGrpDel"].PerformClick());
            Assert.Single(Ui.Messages);
            Assert.DoesNotContain(gate, IPCMng.IPCGroups);
            Assert.Null(Tree.GetDeviceGroupNode(gate));
            Assert.Equal(0, Count(TIPCGroup.TableNameCns, "Namex='Gate 2'"));

            // 非空组：回答“否”时保留，回答“是”时连同其下的子组与摄像机一起删除
            Tree.SelectedNode = Tree.GetDeviceGroupNode(_site);
            // Answering No keeps all three remaining groups, Site, Door and Yard, in place.
            Ui.Run(() => Get<ContextMenuStrip>(_panel, "_ipcGroupNodeMenu").Items["menuiIpcGrpDel"].PerformClick(), DialogResult.No);
            Assert.Equal(LangMng.StrDictPublic["msgSureDelete"], Ui.Messages.Last());
            Assert.Equal(3, IPCMng.IPCGroups.Count);
            IPC front = IPCMng.GetIPC("IPC100001");
            // Answering Yes removes Site together with Door beneath it and camera IPC100001,
            // disconnecting the camera and deleting their rows, so only Yard remains.
            Ui.Run(() => Get<ContextMenuStrip>(_panel, "_ipcGroupNodeMenu").Items["menuiIpcGrpDel"].PerformClick(), DialogResult.Yes);
            Assert.Equal(new[] { yard }, IPCMng.IPCGroups);
            Assert.Empty(IPCMng.DictIPC);
            Assert.False(front.Connected);
            Assert.Equal(1, Count(TIPCGroup.TableNameCns, ""));
            Assert.Equal(0, Count(TIPC.TableNameCns, ""));
            Assert.Equal(new[] { "Yard" }, ((TreeView)Tree.Controls[0]).Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void CameraIsAddedThroughItsDialogEditedMovedAndDeleted()
        {
            Tree.SelectedNode = Tree.GetDeviceGroupNode(_site);
            Dialog(() => Click(_panel, "btnAddIPC"), f =>
            {
                ErrorProvider errors = Get<ErrorProvider>(f, "errorProvider1");
                // With Site selected in the tree, the add dialog proposes Site as the group.
                Assert.Equal("Site", Get<ComboBoxEx>(f, "cbIPCGroup").Text);
                Click(f, "btnOK");
                // An OK with every box empty marks the name, device ID and user boxes with the
                // empty-input error.
                Assert.All(new[] { "txbIPCName", "txbUID", "txbUser" }, n => Assert.Equal(LangMng.StrDictPublic["INPUT_CANNOT_BE_EMPTY"], errors.GetError(Get<Control>(f, n))));
                Get<TextBoxX>(f, "txbIPCName").Text = "Store";
                Get<TextBoxX>(f, "txbUID").Text = "IPC100001";
                Get<TextBoxX>(f, "txbUser").Text = "admin";
                Get<TextBoxX>(f, "txbPwd").Text = "store2";
                Click(f, "btnOK");
                // IPC100001 is already saved, so the device ID is refused, while the name error
                // clears now that a name is filled in.
                Assert.Equal(LangMng.StrDictPublic["msgDeviceIDUsed"], errors.GetError(Get<Control>(f, "txbUID")));
                Assert.Equal("", errors.GetError(Get<Control>(f, "txbIPCName")));
                // Http 方式须填地址
                Get<TextBoxX>(f, "txbUID").Text = "IPC100002";
                // Connect type index 1 needs an address, which is empty here, so the dialog stays
                // open; switching back to index 0 lets the save go through.
                Get<ComboBoxEx>(f, "cbConnectType").SelectedIndex = 1;
                Click(f, "btnOK");
                Assert.Equal(LangMng.StrDictPublic["INPUT_CANNOT_BE_EMPTY"], errors.GetError(Get<Control>(f, "ipAddressIPC")));
                Assert.Equal(DialogResult.None, f.DialogResult);
                Get<ComboBoxEx>(f, "cbConnectType").SelectedIndex = 0;
                Click(f, "btnOK");
            });
            IPC store = IPCMng.GetIPC("IPC100002");
            // The new camera lands in Site in memory, in the database and in the tree, and it
            // connects without being asked.
            Assert.Equal(_site.Entity.ID, store.Entity.GroupID);
            Assert.Equal(1, Count(TIPC.TableNameCns, "Uid='IPC100002' AND GroupID=" + _site.Entity.ID));
            MyNode node = Tree.GetDeviceGroupNode(_site).Nodes.Cast<MyNode>().Single(n => n.Tag == store);
            Assert.True(Ui.WaitFor(() => store.Connected));

            // 双击编辑
            Tree.SelectedNode = node;
            // The tree's double-click handler is called directly with a left double click on the
            // camera node.
            Dialog(() => Call(_panel, "ucTree_NodeDoubleClick", Tree, new DevComponents.AdvTree.TreeNodeMouseEventArgs(node, MouseButtons.Left, 2, 0, 0)), f =>
            {
                Assert.Equal("Store", Get<TextBoxX>(f, "txbIPCName").Text);
                // In edit mode the device ID box is disabled, so the ID cannot be changed from
                // here.
                Assert.False(Get<TextBoxX>(f, "txbUID").Enabled);
                Get<TextBoxX>(f, "txbIPCName").Text = "Store 2";
                Click(f, "btnOK");
            });
            Assert.Equal("Store 2", node.Text);
            Assert.Equal(1, Count(TIPC.TableNameCns, "Namex='Store 2'"));

            // 菜单编辑，换组即移到该组下
            Tree.SelectedNode = null;
            // Clearing the selection first makes Yard a root group.
            AddGroup("Yard");
            IPCGroup yard = Group("Yard");
            Tree.SelectedNode = node;
            // Choosing another group in the dialog moves the node under that group and updates the
            // stored GroupID.
            Dialog(() => Get<ContextMenuStrip>(_panel, "_ipcNodeMenu").Items["menuiIpcEdit"].PerformClick(), f =>
            {
                Get<ComboBoxEx>(f, "cbIPCGroup").Text = "Yard";
                Click(f, "btnOK");
            });
            Assert.Same(Tree.GetDeviceGroupNode(yard), node.Parent);
            Assert.Equal(1, Count(TIPC.TableNameCns, "Uid='IPC100002' AND GroupID=" + yard.Entity.ID));

            Tree.SelectedNode = node;
            // Delete from the camera menu goes through without any dialog: the camera is
            // disconnected and unregistered, its node is detached and its row is removed.
            Get<ContextMenuStrip>(_panel, "_ipcNodeMenu").Items["menuiIpcDel"].PerformClick();
            Assert.Null(IPCMng.GetIPC("IPC100002"));
            Assert.False(store.Connected);
            Assert.Null(node.TreeView);
            Assert.Equal(0, Count(TIPC.TableNameCns, "Uid='IPC100002'"));
        }

        private void DoubleClickRow(string uid, System.Action<Form> onForm)
        {
            // Raises the grid's cell double-click on the name cell of the row with this device ID,
            // and the dialog this opens is handed to onForm.
            Dialog(() => Call(Grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(Get<DataGridViewColumn>(_panel, "dgvColDeviceName").Index, Row(uid))), onForm);
        }

        private static int Handle(IPC ipc)
        {
            // Reads the non-public Handle property by reflection; a different value after an edit
            // shows that the camera logged in again.
            return (int)typeof(IPC).GetProperty("Handle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(ipc);
        }

        [Fact]
        public void FoundDeviceIsAddedAndEditedInFrmIPCEditAndReconnectsOnNewLogin()
        {
            DoubleClickRow("IPC100002", f =>
            {
                // The dialog is prefilled from the search result with name, device ID, address,
                // port, user and password.
                Assert.Equal(new[] { "Warehouse", "IPC100002", "127.0.0.12", "8082", "admin", "store2" },
                    new[] { "txbIPCName", "txbUID", "txbIP", "txbPort", "txbUser", "txbPwd" }.Select(n => Get<TextBoxX>(f, n).Text));
                Click(f, "btnOK");
            });
            IPC store = IPCMng.GetIPC("IPC100002");
            // No group was chosen, so the camera is saved with GroupID -1 and appears at the tree
            // root.
            Assert.Equal(-1, store.Entity.GroupID);
            Assert.Equal(1, Count(TIPC.TableNameCns, "Uid='IPC100002' AND IP='127.0.0.12' AND Port=8082"));
            Assert.Equal(Text("UCIPCMng", "strSaved"), Cell("dgvColExists", Row("IPC100002")));
            Assert.Contains(((TreeView)Tree.Controls[0]).Nodes.Cast<MyNode>(), n => n.Tag == store);
            Assert.True(Ui.WaitFor(() => store.Connected));
            int handle = Handle(store);

            // 只改名称：不重连
            DoubleClickRow("IPC100002", f =>
            {
                Get<TextBoxX>(f, "txbIPCName").Text = "Warehouse 2";
                Click(f, "btnOK");
            });
            Assert.Equal(Text("FrmIPCEdit", "msgSuccessed"), Ui.Messages.Last());
            Assert.Equal("Warehouse 2", Cell("dgvColDeviceName", Row("IPC100002")));
            // An unchanged handle shows that an edit to the name alone kept the existing session.
            Assert.Equal(handle, Handle(store));

            // 改登录：断开并用新值重连（密码错则连不上）
            DoubleClickRow("IPC100002", f =>
            {
                Get<TextBoxX>(f, "txbPwd").Text = "wrong";
                Click(f, "btnOK");
            });
            // The wrong password is still stored, and the camera goes offline.
            Assert.False(store.Connected);
            Assert.Equal(1, Count(TIPC.TableNameCns, "Uid='IPC100002' AND Pwd='wrong'"));
            DoubleClickRow("IPC100002", f =>
            {
                Get<TextBoxX>(f, "txbPwd").Text = "store2";
                Click(f, "btnOK");
            });
            Assert.True(Ui.WaitFor(() => store.Connected));
            // Restoring the password logs in again, which gives a new handle.
            Assert.NotEqual(handle, Handle(store));

            // 只改设备ID：断开并按新ID重连（IPC100003 的密码不同，连不上）
            DoubleClickRow("IPC100002", f =>
            {
                Get<TextBoxX>(f, "txbUID").Text = "IPC100003";
                Click(f, "btnOK");
            });
            Assert.True(Ui.WaitFor(() => !store.Connected));
            // The same IPC object is now registered under the new ID, and the old key is gone.
            Assert.Same(store, IPCMng.GetIPC("IPC100003"));
            Assert.Null(IPCMng.GetIPC("IPC100002"));
        }

        [Fact]
        public void FrmIPCEditRefusesEmptyNameAddressAndAUsedDeviceId()
        {
            DoubleClickRow("IPC100003", f =>
            {
                // Each OK is refused in turn: an empty name, an empty address with chkbDID
                // cleared, a device ID already used by IPC100001, and a non-numeric port. Every
                // refusal leaves the dialog open, and Cancel then closes it without saving.
                Get<TextBoxX>(f, "txbIPCName").Text = "";
                Click(f, "btnOK");
                Get<TextBoxX>(f, "txbIPCName").Text = "Parking";
                Get<CheckBoxX>(f, "chkbDID").Checked = false;
                Get<TextBoxX>(f, "txbIP").Text = "";
                Click(f, "btnOK");
                Get<CheckBoxX>(f, "chkbDID").Checked = true;
                Get<TextBoxX>(f, "txbUID").Text = "IPC100001";
                Click(f, "btnOK");
                Get<TextBoxX>(f, "txbUID").Text = "IPC100003";
                Get<TextBoxX>(f, "txbPort").Text = "abc";
                Click(f, "btnOK");
                Assert.Equal(DialogResult.None, f.DialogResult);
                Click(f, "btnCancel");
            });
            // The four messages are expected in that order, and cancelling leaves IPC100003
            // unsaved, with only the original camera in the table.
            Assert.Equal(new[] { Text("FrmIPCEdit", "msgIPCNameEmpty"), Text("FrmIPCEdit", "msgIPEmpty"), LangMng.StrDictPublic["msgDeviceIDUsed"], LangMng.StrDictPublic["msgValueInvalid"] }, Ui.Messages);
            Assert.Null(IPCMng.GetIPC("IPC100003"));
            Assert.Equal(1, Count(TIPC.TableNameCns, ""));
        }
    }
}
