/*
 * Manages cameras through two views: a tree of groups and cameras on the left, and a grid of
 * devices found by a network search on the right. Loading starts a search through IPCSDK; its
 * reply, moved onto the UI thread, is deserialized and ShowDevicesResult fills the grid and keeps
 * the list in _devices. Saving ticked rows writes database records, registers each camera with
 * IPCMng and rebuilds the tree. Tree menus and buttons act on ucTree.SelectedNode, and edits and
 * deletions touch IPCMng and the tree only after the database reports exactly one affected row.
 * Successful saves, edits and camera deletions, and every group deletion, raise
 * IPCCommon.Events.OnDeviceListChanged.
 */
using IPCCommon;
using IPCCommon.CoreObj;
using System;
using System.Drawing;
using DevComponents.AdvTree;
using System.Windows.Forms;
using System.Linq;
using IPCConfig.Device;
using DevComponents.DotNetBar.Controls;
using IPCDriver.Xml;
using IPCDriver;
using System.Collections.Generic;
using IPCCommon.Localization;
using IPCEntity;

namespace IPCConfig
{
    public partial class UCIPCMng : IPCUC
    {
        /// <summary>
        /// Created in Init rather than by the designer and docked into splitContainer1.Panel1; its
        /// SelectedNode is the target of every tree menu handler and of both add buttons.
        /// </summary>
        private UCIPCTree ucTree;
        /// <summary>
        /// Set by Init so the tree, menus and handlers are built only once.
        /// </summary>
        private bool _inited;

        /// <summary>
        /// IPC树菜单
        /// </summary>
        private ContextMenuStrip _ipcNodeMenu;
        /// <summary>
        /// 组菜单
        /// </summary>
        private ContextMenuStrip _ipcGroupNodeMenu;
        /// <summary>
        /// 树菜单
        /// </summary>
        private ContextMenuStrip _ipcTreeMenu;
        /// <summary>
        /// Latest search result. ShowDevicesResult replaces it as a whole, and row i of the grid is
        /// filled from element i.
        /// </summary>
        private List<IPCDriver.Xml.Device> _devices = new List<IPCDriver.Xml.Device>();

        /// <summary>
        /// The SDK event is subscribed before Init and before Load, so a reply to the search that
        /// Load starts already has a handler.
        /// </summary>
        public UCIPCMng()
        {
            InitializeComponent();
            IPCSDK.DeviceSearchResultCallbackEvent += IPCSDK_DeviceSearchResultCallbackEvent;
            Init();
        }

        /// <summary>
        /// When called off the UI thread, it re-enters itself through a synchronous Invoke with the
        /// same arguments. The else branch therefore always runs on the UI thread, and the SDK's
        /// thread waits until the grid is filled. Both user-data integers are ignored.
        /// </summary>
        void IPCSDK_DeviceSearchResultCallbackEvent(string bodyxml, IPCDriver.XmlDataType eType, int nUserData1, int nUserData2)
        {
            if (this.InvokeRequired)
            {
                DeviceSearchResultEventHandle h = IPCSDK_DeviceSearchResultCallbackEvent;
                this.Invoke(h, new object[] { bodyxml, eType, nUserData1, nUserData2 });
            }
            else
            {
                // The SDK reports the payload format; JSON and XML use different deserializers and
                // any other type leaves result null, shown as an empty list.
                XmlSearchDeviceResult result = null;
                if (eType == XmlDataType.XML_BINARY)
                {
                    
                    result = StaticRes.Deserialize<XmlSearchDeviceResult>(bodyxml);
                }
                else if (eType == XmlDataType.XML_TEXTORBASE64)
                {
                    result = StaticRes.DeserializeFromText<XmlSearchDeviceResult>(bodyxml);
                }

                // A null result becomes an empty list, so ShowDevicesResult still re-enables the
                // buttons, stops the spinner and reports a count of zero.
                ShowDevicesResult(result == null ? new List<IPCDriver.Xml.Device>() : result.DeviceList);
            }
           
        }


        /// <summary>
        /// 关闭摄像机预览请求
        /// </summary>
        public event DVoidIPCEventHandler CloseLiveVideoRequest;

        /// <summary>
        /// The click handler is posted with a null sender and null arguments; btnSearch_Click uses
        /// neither.
        /// </summary>
        private void UCIPCMng_Load(object sender, EventArgs e)
        {
            // Started once Load has returned: under Mono InvokeRequired is still false during Load,
            // so a search reply arriving then would run on the SDK's thread.
            this.BeginInvoke(new EventHandler(this.btnSearch_Click), null, null);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // The context menus must exist before ucTree receives them, so InitTreeNodeContextMenu
            // runs first; lblMsg's designer placeholder text is then cleared.
            if (DesignMode == false && !_inited)
            {
                InitTreeNodeContextMenu();
                lblMsg.Text = "";

                _inited = true;
                this.ucTree = new UCIPCTree();
                this.ucTree.IPCGroupNodeMenu = _ipcGroupNodeMenu;
                this.ucTree.IPCNodeMenu = _ipcNodeMenu;
                this.ucTree.TreeMenu = _ipcTreeMenu;
                this.ucTree.AfterNodeSelect += new AdvTreeNodeEventHandler(Tree_AfterNodeSelect);
                ucTree.NodeDoubleClick += new TreeNodeMouseEventHandler(ucTree_NodeDoubleClick);
                this.ucTree.BuildTree();
                // Fills Panel1, whose width the designer fixes at a splitter distance of 234 that
                // the user cannot move.
                this.ucTree.Dock = DockStyle.Fill;
                this.splitContainer1.Panel1.Controls.Add(ucTree);
            }
        }

        /// <summary>
        /// Double-clicking a camera node takes the same path as the Edit menu item; group nodes are
        /// ignored. The cast assumes every tree node is a MyNode.
        /// </summary>
        void ucTree_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            MyNode node = (MyNode)e.Node;
            if (node.NodeType == NodeType.Device)
            {
                IPC ipc = node.Tag as IPC;
                IPCModify(ipc);
            }
        }


        /// <summary>
        /// 初始化树节点右键菜单
        /// </summary>
        private void InitTreeNodeContextMenu()
        {
            // Each item's Name is also its key into StrDict in Lang_Changing, so renaming a Name
            // leaves that item with its built-in Chinese text.
            _ipcGroupNodeMenu = new ContextMenuStrip();
            ToolStripMenuItem menu, menuAddIPC, menuDel, menuRename;
            menu = new ToolStripMenuItem("添加子组");
            menu.Name = "menuiIpcGrpAdd";
            menu.Click += menuiIpcGrpAdd_Click;

            menuAddIPC = new ToolStripMenuItem("添加摄像机");
            menuAddIPC.Name = "menuiIpcGrpAddIPC"; 
            menuAddIPC.Click += menuiIpcGrpAddIPC_Click;

            menuRename = new ToolStripMenuItem("重命名");
            menuRename.Name = "menuiIpcGrpEdit";
            menuRename.Click += menuiIpcGrpEdit_Click;

            menuDel = new ToolStripMenuItem("删除");
            menuDel.Name = "menuiIpcGrpDel";
            menuDel.Click += menuiIpcGrpDel_Click;

            _ipcGroupNodeMenu.Items.AddRange(new ToolStripItem[] { menu, menuAddIPC, menuRename, menuDel });

            _ipcNodeMenu = new ContextMenuStrip();
            menu = new ToolStripMenuItem("编辑");
            menu.Name = "menuiIpcEdit";
            menu.Click += menuiIpcEdit_Click;
            _ipcNodeMenu.Items.Add(menu);
            menu = new ToolStripMenuItem("删除");
            menu.Name = "menuiIpcDel";
            menu.Click += menuiIpcDel_Click;
            _ipcNodeMenu.Items.Add(menu);

            _ipcTreeMenu = new ContextMenuStrip();
            // The Opening handler decides whether the root-group menu appears at all.
            _ipcTreeMenu.Opening += _ipcTreeMenu_Opening;
            menu = new ToolStripMenuItem("添加根组");
            menu.Name = "menuiTreeAddRootGroup"; 
            menu.Click += menuiTreeAddRootGroup_Click;
            _ipcTreeMenu.Items.Add(menu);
        }

        void Tree_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e)
        {
        }

        /// <summary>
        /// The base handler runs before base.StrDict is read. Grid headers come from the shared
        /// LangMng dictionary; the status column and the menu texts come from this control's
        /// StrDict.
        /// </summary>
        protected override void Lang_Changing(object sender, EventArgs e)
        {
             
            base.Lang_Changing(sender, e);

            this.dgvColAddr.HeaderText = LangMng.StrDictPublic ["strAddress"];
            this.dgvColAppVer.HeaderText = LangMng.StrDictPublic["strAppVersion"];
            this.dgvColDeviceName.HeaderText = LangMng.StrDictPublic["strIPCName"];
            this.dgvColExists.HeaderText = "";
            this.dgvColPort.HeaderText = LangMng.StrDictPublic["strPort"];
            this.dgvColPwd.HeaderText = LangMng.StrDictPublic["strPassword"];
            this.dgvColSysVer.HeaderText = LangMng.StrDictPublic["strSystemVersion"];
            this.dgvColUser.HeaderText = LangMng.StrDictPublic["strUser"];
            
            // Replaces the empty header set a few lines above.
            this.dgvColExists.HeaderText = base.StrDict["colExists"];

            // Items whose Name has no StrDict entry keep their current text rather than throwing.
            foreach (ToolStripItem item in _ipcNodeMenu.Items)
            {
                if (base.StrDict.ContainsKey(item.Name))
                {
                    item.Text = base.StrDict[item.Name];
                }
            }

            foreach (ToolStripItem item in _ipcGroupNodeMenu.Items)
            {
                if (base.StrDict.ContainsKey(item.Name))
                {
                    item.Text = base.StrDict[item.Name];
                }
            }
        }

        /// <summary>
        /// First resets the search state (buttons enabled, spinner stopped) whatever the count is.
        /// It then adds all rows in one call and fills each by index. A device whose id is already
        /// a key of IPCMng.DictIPC shows its stored name and the "saved" text. Example: three
        /// devices, one of them known, give three rows, one marked saved and showing its stored
        /// name.
        /// </summary>
        public void ShowDevicesResult(List<IPCDriver.Xml.Device> devs)
        {
            btnSearchOnNet.Enabled = true;
            btnSaveAll.Enabled = true;
            circularProgress1.IsRunning = false;
            _devices = devs;
            lblMsg.Text = string.Format(LangMng.StrDictPublic["msgSearchResultCount"], devs.Count);
            dgvDevices.Rows.Clear();
            // Rows.Add(int) throws for a count below one, so an empty result only clears the grid.
            if (_devices.Count>0)
            {
                dgvDevices.Rows.Add(_devices.Count);
            }
            for (int i = 0; i < _devices.Count; i++)
            {
                // Every row starts unticked; btnSaveAll stores only the rows the user ticks.
                dgvDevices[colSelected.Index, i].Value = false;
                dgvDevices[dgvColID.Index, i].Value = _devices[i].id;
                dgvDevices[dgvColDeviceName.Index, i].Value = IPCMng.DictIPC.ContainsKey(_devices[i].id) ? IPCMng.DictIPC[_devices[i].id].Name : _devices[i].name;
                dgvDevices[dgvColUser.Index, i].Value = _devices[i].user;
                dgvDevices[dgvColPwd.Index, i].Value = _devices[i].password;
                dgvDevices[dgvColSysVer.Index, i].Value = _devices[i].system;
                dgvDevices[dgvColAppVer.Index, i].Value = _devices[i].application;
                dgvDevices[dgvColAddr.Index, i].Value = _devices[i].address;
                // The port is stored as text; btnSaveAll and the double-click handler parse it
                // back.
                dgvDevices[dgvColPort.Index, i].Value = _devices[i].port.ToString();
                dgvDevices[dgvColExists.Index, i].Value = IPCMng.DictIPC.ContainsKey(_devices[i].id) 
                    ? StrDict["strSaved"]
                    : StrDict["strUnSaved"];
            }
        }

        /// <summary>
        /// Every row stored by one click goes into the same group, taken from the tree selection: a
        /// selected group gives its ID, a selected camera gives its parent group's ID, and no
        /// selection or a root-level camera gives -1. Values are read from the grid cells, so edits
        /// made in the grid are what get stored.
        /// </summary>
        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            bool saved = false;
            for (int i = 0; i < dgvDevices.Rows.Count; i++)
            {
                // A row counts as already stored when its status cell holds the "saved" text, which
                // includes rows saved by an earlier click.
                if (dgvDevices[dgvColExists.Index, i].Value.ToString() == StrDict["strSaved"])
                {
                    continue;
                }
                // The cell holds a bool because ShowDevicesResult seeds every row with false.
                if ((bool)dgvDevices[colSelected.Index, i].Value == true)
                {
                    IPC ipc = new IPC();
                    TIPC ent = new TIPC();
                    MyNode selNode;
                    if (ucTree.SelectedNode == null)
                    {
                        ent.GroupID = -1;
                    }
                    else
                    {
                        selNode = ucTree.SelectedNode as MyNode;
                        if (selNode.NodeType == NodeType.Group)
                        {
                            ent.GroupID = (selNode.Tag as IPCGroup).Entity.ID;
                        }
                        else
                        {
                            if (selNode.Parent != null)
                            {
                                ent.GroupID = (selNode.Parent.Tag as IPCGroup).Entity.ID;
                            }
                            else
                            {
                                ent.GroupID = -1;
                            }
                        }
                    }
                    int port = 0;
                    ent.IP = dgvDevices[dgvColAddr.Index, i].Value.ToString();
                    ent.Namex = dgvDevices[dgvColDeviceName.Index, i].Value.ToString();
                    // If the text does not parse, port stays 0.
                    int.TryParse(dgvDevices[dgvColPort.Index, i].Value.ToString(), out port);
                    ent.Port = port;
                    ent.Pwd = dgvDevices[dgvColPwd.Index, i].Value.ToString();
                    ent.Uid = dgvDevices[dgvColID.Index, i].Value.ToString();
                    ent.UserName = dgvDevices[dgvColUser.Index, i].Value.ToString();
                    ent.UIDValid = 1;
                    // Only a return value of 1 counts as success; any other value leaves the row
                    // unsaved without a message.
                    int result = Raltebex.DBInterface.DBHelper.AddRecord(ent);
                    if (result == 1)
                    {
                        // The new record's ID is taken as the largest ID in the camera table after
                        // the insert. It is set on the entity before IPCMng.AddIPC receives it.
                        ent.ID = (int)Raltebex.DBInterface.DBHelper.GetMaxID(IPCEntity.TIPC.TableNameCns, "ID");
                        ipc.Entity = ent;
                        IPCMng.AddIPC(ipc, true);
                        saved = true;
                        // Marking the row saved makes a later click skip it.
                        dgvDevices[dgvColExists.Index, i].Value = StrDict["strSaved"];
                    }
                }
            }
            // saved is true if at least one row was stored. Otherwise, whether nothing was ticked
            // or every insert failed, msgSelecteUnSaved is shown.
            if (saved)
            {
                lblMsg.Text = StrDict["msgSaveSuccess"];
                IPCCommon.Events.OnDeviceListChanged();
                // The tree is rebuilt once after the loop, not once per row.
                this.ucTree.BuildTree();
            }
            else
            {
                lblMsg.Text = StrDict["msgSelecteUnSaved"];
            }
        }

        /// <summary>
        /// The grid is cleared at once. The search state set on success is undone only by
        /// ShowDevicesResult when the SDK replies. If SearchDevice fails, the grid stays empty with
        /// no message and the buttons stay enabled.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            dgvDevices.Rows.Clear();
            ErrorCode result = IPCSDK.SearchDevice();
            if (result == ErrorCode.Ecode_Success)
            {
                StaticRes.PrintMsg(this,"开始搜索设备...", true);
                btnSearchOnNet.Enabled = false;
                btnSaveAll.Enabled = false;
                circularProgress1.IsRunning = true;
            }
        }

        /// <summary>
        /// Exports the grid as displayed, every column included, to the chosen .xls or .xlsx file.
        /// A failure is shown and logged instead of being thrown.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "excel2003(*.xls)|*.xls|excel(*.xlsx)|*.xlsx";
                sfd.Title = StrDict["strExportTitle"];
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    StaticRes.DataTabletoExcel(dgvDevices, sfd.FileName);
                }
                
            }
            catch (Exception ex)
            {
                StaticRes.PrintMsg("",ex.Message, true);
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// The root-group menu appears only when no group exists and the pointer is not over a
        /// node. Example: with zero groups and a right-click on blank space, Cancel is false and
        /// the menu opens.
        /// </summary>
        void _ipcTreeMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Control.MousePosition is in screen coordinates; GetNodeAt needs coordinates relative
            // to the tree.
            Point p = ucTree.PointToClient(Control.MousePosition);
            e.Cancel = IPCMng.IPCGroups.Count > 0 || ucTree.GetNodeAt(p.X, p.Y) != null;
        }

        void menuiTreeAddRootGroup_Click(object sender, EventArgs e)
        {
            FrmIPCGroupEdit frm = new FrmIPCGroupEdit();
            frm.IsNew = true;
            // A ParentID of -1 marks a root group, matching the null parent node passed to
            // AddIPCGroup.
            frm.ParentID = -1;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ucTree.AddIPCGroup(frm.Group, null);
            }
        }

        /// <summary>
        /// The new group's parent is the selected node's group; btnAddIPCGroup moves the selection
        /// to a group before calling this.
        /// </summary>
        void menuiIpcGrpAdd_Click(object sender, EventArgs e)
        {
            FrmIPCGroupEdit frm = new FrmIPCGroupEdit();
            frm.IsNew = true;
            frm.ParentID = (ucTree.SelectedNode.Tag as IPCGroup).Entity.ID;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ucTree.AddIPCGroup(frm.Group, ucTree.SelectedNode);
            }
        }

        /// <summary>
        /// An empty group is deleted at once and reports success or failure. A group with children
        /// is deleted only after confirmation, by DelNode. The change event is raised in every
        /// case, even after a cancel or a failure.
        /// </summary>
        void menuiIpcGrpDel_Click(object sender, EventArgs e)
        {

            if (ucTree.SelectedNode.Nodes.Count == 0)//空的直接删除
            {
                IPCGroup group = ucTree.SelectedNode.Tag as IPCGroup;
                int effect = Raltebex.DBInterface.DBHelper.DelRecord(IPCEntity.TIPCGroup.TableNameCns, "ID=" + group.Entity.ID);
                if (effect == 1)
                {
                    IPCCommon.IPCMng.IPCGroups.Remove(group);
                    ucTree.RemoveNode(ucTree.SelectedNode);

                    StaticRes.PrintMsg(this,string.Format("删除组{0}成功",group.Entity.Namex), true);
                }
                else
                {
                    StaticRes.PrintMsg(this, string.Format("删除组{0}失败", group.Entity.Namex), true);
                }
            }
            else
            {
                if (MsgBox.YesNo(LangMng.StrDictPublic ["msgSureDelete"]) == DialogResult.Yes)
                DelNode(ucTree.SelectedNode);
            }

            IPCCommon.Events.OnDeviceListChanged();
        }

        /// <summary>
        /// Only the node text is refreshed here after OK.
        /// </summary>
        void menuiIpcGrpEdit_Click(object sender, EventArgs e)
        {
            IPCGroup group = ucTree.SelectedNode.Tag as IPCGroup;
            FrmIPCGroupEdit frm = new FrmIPCGroupEdit();
            frm.IsNew = false;
            frm.Group = group;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ucTree.SelectedNode.Text = frm.Group.Name;
            }
        }

        /// <summary>
        /// 递归删除节点，并从列表，数据库中删除
        /// </summary>
        /// <param name="node"></param>
        void DelNode(MyNode node)
        {
            // Children are deleted before their group, walking from the last index down so that
            // removals made during the loop do not shift the indexes still to visit. A child that
            // fails keeps its node, and the group's own deletion is still attempted. Example:
            // group A holding group B, which holds camera C, deletes C, then B, then A.
            if (node.NodeType == NodeType.Group)
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    DelNode(node.Nodes[i] as MyNode);
                }
                IPCGroup group = node.Tag as IPCGroup;
                int effect = Raltebex.DBInterface.DBHelper.DelRecord(IPCEntity.TIPCGroup.TableNameCns, "ID=" + group.Entity.ID);
                if (effect == 1)
                {
                    IPCCommon.IPCMng.IPCGroups.Remove(group);
                    ucTree.RemoveNode(node);
                }
                else
                {
                    StaticRes.PrintMsg(this, string.Format("删除组节点{0}失败", node.Text), true);
                }
            }
            else if (node.NodeType == NodeType.Device)
            {
                IPC ipc = node.Tag as IPC;
                int effect = Raltebex.DBInterface.DBHelper.DelRecord(IPCEntity.TIPC.TableNameCns, "ID=" + ipc.Entity.ID);
                if (effect == 1)
                {
                    // The live-view request is raised before RemoveIPC, so its handler receives
                    // the camera while it is still registered.
                    if (ipc.Playing && CloseLiveVideoRequest != null)
                    {
                        CloseLiveVideoRequest(ipc);
                    }
                    IPCCommon.IPCMng.RemoveIPC(ipc);
                    ucTree.RemoveNode(node);
                }
                else
                {
                    StaticRes.PrintMsg(this, string.Format("删除摄像机节点{0}失败", node.Text), true);
                }
            }
        }

        /// <summary>
        /// The new camera goes under the selected group, both in the dialog and as the tree parent.
        /// </summary>
        void menuiIpcGrpAddIPC_Click(object sender, EventArgs e)
        {
            FrmAddDevices frm = new FrmAddDevices();
            frm.IsNew = true;
            frm.Group = ucTree.SelectedNode.Tag as IPCGroup;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ucTree.AddIPC(frm.IPC, ucTree.SelectedNode);
            }
        }

        void menuiIpcEdit_Click(object sender, EventArgs e)
        {
            IPC ipc = ucTree.SelectedNode.Tag as IPC;          

            IPCModify(ipc);
        }

        /// <summary>
        /// The code treats FrmAddDevices as editing ipc.Entity directly. After OK it writes that
        /// object, and if the update does not affect exactly one row it restores the snapshot so
        /// the entity matches the database. A null camera, such as a node whose Tag is not an IPC,
        /// returns at once.
        /// </summary>
        private void IPCModify(IPC ipc)
        {
            if (ipc == null)
            {
                return;
            }
            #region 更新前的值
            
            string tIP = ipc.Entity.IP;
            string tName = ipc.Entity.Namex;
            int tPort = ipc.Entity.Port;
            string tPwd = ipc.Entity.Pwd;
            string tUid = ipc.Entity.Uid;
            int tUIDValid = ipc.Entity.UIDValid;
            string tUserName = ipc.Entity.UserName;

            int tGroupID = ipc.Entity.GroupID;
            #endregion
            FrmAddDevices frm = new FrmAddDevices();
            frm.IsNew = false;
            frm.IPC = ipc;
            frm.Group = IPCMng.IPCGroups.Find(g => g.Entity.ID == ipc.Entity.GroupID);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int effect = Raltebex.DBInterface.DBHelper.ModifyRecord(ipc.Entity);
                if (effect == 1)
                {
                    ucTree.SelectedNode.Text = ipc.Entity.Namex;
                    StaticRes.PrintMsg(this, "修改IPC成功！", true);
                    // A changed group moves the node. It is detached and reattached at the root
                    // when GroupID is -1, or under the new group's node otherwise. Example:
                    // GroupID 3 to 5 finds group 5 in IPCGroups, finds its tree node and moves the
                    // camera node there.
                    if (tGroupID != ipc.Entity.GroupID)
                    {
                        var node = ucTree.SelectedNode;
                        node.Remove();           
                        if (ipc.Entity.GroupID == -1)
                        {
                            ucTree.MoveNode(node, null);    
                        }
                        else
                        {
                            IPCGroup group = IPCMng.IPCGroups.Find(g => g.Entity.ID == ipc.Entity.GroupID);
                            var gnode = ucTree.GetDeviceGroupNode(group);
                            ucTree.MoveNode(node, gnode);
                        }
                    }
                    IPCCommon.Events.OnDeviceListChanged();
                }
                else
                {
                    ipc.Entity.IP = tIP;
                    ipc.Entity.Namex = tName;
                    ipc.Entity.Port = tPort;
                    ipc.Entity.Pwd = tPwd;
                    ipc.Entity.Uid = tUid;
                    ipc.Entity.UIDValid = tUIDValid;
                    ipc.Entity.UserName = tUserName;
                    ipc.Entity.GroupID = tGroupID;
                    StaticRes.PrintMsg(this, "修改IPC失败！", true);
                }
            }
        }

        /// <summary>
        /// The table name comes from the entity. On exactly one deleted row, live video is closed
        /// if playing, then the camera leaves IPCMng and the tree; any other result changes nothing
        /// and shows no message.
        /// </summary>
        void menuiIpcDel_Click(object sender, EventArgs e)
        {
            IPC ipc = ucTree.SelectedNode.Tag as IPC;
            int effect = Raltebex.DBInterface.DBHelper.DelRecord(ipc.Entity.TableName, string.Format("ID ={0}",(ipc.Entity.ID)));
            if (effect == 1)
            {
                if (ipc.Playing && CloseLiveVideoRequest != null)
                {
                    CloseLiveVideoRequest(ipc);
                }
                IPCMng.RemoveIPC(ipc);
                ucTree.RemoveNode(ucTree.SelectedNode);
                IPCCommon.Events.OnDeviceListChanged();
            }
            
        }

        /// <summary>
        /// With no groups or no selection, a root group is added. A selected camera inside a group
        /// moves the selection up to that group, so the sub-group is created beside the camera. A
        /// root-level camera leads to a root group, and a selected group gets a sub-group.
        /// </summary>
        private void btnAddIPCGroup_Click(object sender, EventArgs e)
        {
            if (IPCMng.IPCGroups.Count == 0 || ucTree.SelectedNode == null)
            {
                menuiTreeAddRootGroup_Click(null, null);
            }
            else
            {
                if (ucTree.SelectedNode.NodeType == NodeType.Device)
                {
                    if (ucTree.SelectedNode.Parent != null)
                    {
                        ucTree.SelectedNode = ucTree.SelectedNode.Parent as MyNode;
                    }
                    else
                    {
                        menuiTreeAddRootGroup_Click(null, null);
                        return;
                    }
                }
                menuiIpcGrpAdd_Click(null, null);
            }
        }

        /// <summary>
        /// A selected group, or the parent group of a selected camera, is preset in the dialog; in
        /// the camera case the visible selection also moves to that group. The resulting
        /// SelectedNode is the tree parent passed to AddIPC.
        /// </summary>
        private void btnAddIPC_Click(object sender, EventArgs e)
        {
            FrmAddDevices frm = new FrmAddDevices();
            frm.IsNew = true;
            if (ucTree.SelectedNode != null)
            {
                if (ucTree.SelectedNode.NodeType == NodeType.Group)
                {
                    frm.Group = ucTree.SelectedNode.Tag as IPCGroup;
                }
                else if (ucTree.SelectedNode.Parent != null)
                {
                    ucTree.SelectedNode = ucTree.SelectedNode.Parent as MyNode;
                    frm.Group = ucTree.SelectedNode.Tag as IPCGroup;
                }
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ucTree.AddIPC(frm.IPC, ucTree.SelectedNode);
            }
        }

        /// <summary>
        /// A header double-click has a RowIndex of -1 and is ignored.
        /// </summary>
        private void dgvDevices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // A saved camera is edited; an unsaved one is added with the row's values preset.
            string uid = dgvDevices[dgvColID.Index, e.RowIndex].Value.ToString();
            FrmIPCEdit frm = new FrmIPCEdit();
            // A camera already registered under the row's ID is edited. Otherwise IsNew is set,
            // the dialog title comes from strCreate, and the fields are prefilled from the row.
            frm.IPC = IPCMng.GetIPC(uid);
            frm.IsNew = frm.IPC == null;
            frm.Text = LangMng.StrDictPublic[frm.IsNew ? "strCreate" : "strEdit"];
            if (frm.IsNew)
            {
                int port;
                // An unparsable port becomes 0.
                int.TryParse(dgvDevices[dgvColPort.Index, e.RowIndex].Value.ToString(), out port);
                frm.UID = uid;
                frm.IPCName = dgvDevices[dgvColDeviceName.Index, e.RowIndex].Value.ToString();
                frm.IP = dgvDevices[dgvColAddr.Index, e.RowIndex].Value.ToString();
                frm.Port = port;
                frm.UserName = dgvDevices[dgvColUser.Index, e.RowIndex].Value.ToString();
                frm.Pwd = dgvDevices[dgvColPwd.Index, e.RowIndex].Value.ToString();
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // FrmIPCEdit may change the device ID of a saved camera: the list follows it.
                if (frm.IPC.GUID != uid && IPCMng.GetIPC(uid) == frm.IPC)
                {
                    IPCMng.DictIPC.Remove(uid);
                    IPCMng.AddIPC(frm.IPC, false);
                }
                // The row takes the dialog's ID and name and is marked saved, so btnSaveAll skips
                // it; the tree is then rebuilt.
                dgvDevices[dgvColID.Index, e.RowIndex].Value = frm.IPC.GUID;
                dgvDevices[dgvColDeviceName.Index, e.RowIndex].Value = frm.IPC.Name;
                dgvDevices[dgvColExists.Index, e.RowIndex].Value = StrDict["strSaved"];
                this.ucTree.BuildTree();
            }
        }
    }
}
