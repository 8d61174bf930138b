/*
 * Drives the configuration module's order entry point through the dialogs it opens, then checks
 * what ends up in IPCMng and in the stored TIPCGroup rows. The constructor stores one root group
 * named Site with ParentID -1 and reloads IPCMng, so each test starts with that group at index 0.
 * Dialog runs an order and hands the dialog that opens to a callback, which fills it in and
 * presses its buttons. The asserts then read IPCMng and the database.
 */
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using IPCCommon;
using IPCCommon.CoreObj;
using IPCEntity;
using Raltebex.DBInterface;
using Xunit;

namespace IPCConfig.Tests
{
    public class ModuleConfigTests : Start
    {
        private readonly ModuleConfig _module = new ModuleConfig();
        private readonly IPCGroup _site;

        public ModuleConfigTests()
        {
            DBHelper.AddRecord(new TIPCGroup { Namex = "Site", ParentID = -1 });
            IPCMng.Init();
            _site = IPCMng.IPCGroups[0];
        }

        /// <summary>
        /// Types a group name and presses OK; the callers check afterwards whether the dialog saved
        /// or stayed open.
        /// </summary>
        private static void Rename(Form f, string name)
        {
            Get<TextBoxX>(f, "txbGroupName").Text = name;
            Click(f, "btnOK");
        }

        [Fact]
        public void OrdersOpenTheCameraDialogAndTheGroupDialogForAGroup()
        {
            Dialog(() => _module.ExcuteOrder(ModuleOrder.SBYHTJSB, _site), f =>
            {
                Assert.Equal("Site", Get<ComboBoxEx>(f, "cbIPCGroup").Text);
                Get<TextBoxX>(f, "txbIPCName").Text = "Front door";
                Get<TextBoxX>(f, "txbUID").Text = "IPC100001";
                Get<TextBoxX>(f, "txbUser").Text = "admin";
                Click(f, "btnOK");
            });
            Assert.Equal(_site.Entity.ID, IPCMng.GetIPC("IPC100001").Entity.GroupID);

            // The true flag makes the group dialog start empty and add a new group under the given
            // one, so Gate gets Site's ID as its ParentID.
            Dialog(() => _module.ExcuteOrder(ModuleOrder.SBYHBJZ, new object[] { _site, true }), f =>
            {
                Assert.Equal("", Get<TextBoxX>(f, "txbGroupName").Text);
                Rename(f, "Gate");
            });
            IPCGroup gate = IPCMng.IPCGroups.Single(g => g.Name == "Gate");
            Assert.Equal(_site.Entity.ID, gate.Entity.ParentID);

            // With false the dialog edits the given group in place, so the group count stays at 2
            // and the existing row is renamed rather than a new one added.
            Dialog(() => _module.ExcuteOrder(ModuleOrder.SBYHBJZ, new object[] { gate, false }), f =>
            {
                Assert.Equal("Gate", Get<TextBoxX>(f, "txbGroupName").Text);
                Rename(f, "Gate 2");
            });
            Assert.Equal(2, IPCMng.IPCGroups.Count);
            Assert.Single(DBHelper.GetRecords(typeof(TIPCGroup).Namespace, TIPCGroup.TableNameCns, "Namex='Gate 2' AND ParentID=" + _site.Entity.ID));
        }

        [Fact]
        public void GroupDialogKeepsTheOldNameWhenTheGroupIsGoneAndCancelSavesNothing()
        {
            // Deleting the stored row first makes the save inside the dialog fail while the
            // in-memory group still exists.
            DBHelper.DelRecord(TIPCGroup.TableNameCns, "ID=" + _site.Entity.ID);
            Dialog(() => _module.ExcuteOrder(ModuleOrder.SBYHBJZ, new object[] { _site, false }), f =>
            {
                Rename(f, "Yard");
                // After a failed save DialogResult stays None, so the dialog remains open and can
                // still be cancelled.
                Assert.Equal(DialogResult.None, f.DialogResult);
                Get<TextBoxX>(f, "txbGroupName").Text = "Other";
                Click(f, "btnCancel");
            });
            Assert.Equal(new[] { Text("FrmIPCGroupEdit", "msgSaveFailed") }, Ui.Messages);
            Assert.Equal("Site", _site.Name);
            Assert.Single(IPCMng.IPCGroups);
            Assert.Empty(DBHelper.GetRecords(typeof(TIPCGroup).Namespace, TIPCGroup.TableNameCns, ""));
        }
    }
}
