using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using IPCCommon.Localization;
using IPCEntity;
using Raltebex.DBInterface;
using Xunit;
using Config = IPCCommon.LocalConfig.LocalConfig;

namespace IPCConfig.Tests
{
    public class UserMngTests : Start
    {
        private static TUser User(string name)
        {
            return DBHelper.GetRecords(typeof(TUser).Namespace, TUser.TableNameCns, "UserName='" + name + "'").Cast<TUser>().SingleOrDefault();
        }

        [Fact]
        public void UsersAreListedAddedEditedAndDeletedButNeverTheLoggedInOne()
        {
            DBHelper.AddRecord(new TUser { UserName = "admin", LoginPwd = "admin", UserType = 0 });
            DBHelper.AddRecord(new TUser { UserName = "guest", LoginPwd = "guest", UserType = 2, QuestionID = 1, Answer = "Anna" });
            Config.Config.UserInfo.User = "admin";
            UCUserMng panel = new UCUserMng();
            using (Host(panel))
            {
                ListView list = Get<ListView>(panel, "lvUsers");
                TextBoxX user = Get<TextBoxX>(panel, "txbUser"), pwd = Get<TextBoxX>(panel, "txbPwd");
                ErrorProvider errors = Get<ErrorProvider>(panel, "errorProvider1");
                Assert.Equal(new[] { "admin", "guest" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "guest", Text("UserTypes", "2"), Text("PwdQuetion", "1"), "Anna" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                // 创建：空用户名、空密码、已有的用户名都不被接受
                Click(panel, "btnAdd");
                Click(panel, "btnOK");
                Assert.Equal(Text("UCUserMng", "msgUserEmpty"), errors.GetError(user));
                Assert.Equal(Text("UCUserMng", "msgPwdEmpty"), errors.GetError(pwd));
                user.Text = "guest";
                pwd.Text = "x";
                Click(panel, "btnOK");
                Assert.Equal(Text("UCUserMng", "msgUserRegistered"), errors.GetError(user));
                Assert.Equal(2, list.Items.Count);
                user.Text = "op1";
                Get<ComboBoxEx>(panel, "cbUserType").SelectedIndex = 1;
                Get<ComboBoxEx>(panel, "cbPwdQuestion").SelectedIndex = 2;
                Get<TextBoxX>(panel, "txbPwdAnswer").Text = "Blue";
                Click(panel, "btnOK");
                TUser op1 = User("op1");
                Assert.Equal(new object[] { "x", 1, 2, "Blue" }, new object[] { op1.LoginPwd, op1.UserType, op1.QuestionID, op1.Answer });
                Assert.Equal("op1", list.Items[2].Text);
                Assert.False(Get<Panel>(panel, "pnlConfig").Visible);

                // 编辑：用户名不可改
                list.Items[2].Selected = true;
                Click(panel, "btnEdit");
                Assert.False(user.Enabled);
                Assert.Equal("x", pwd.Text);
                pwd.Text = "y";
                Get<ComboBoxEx>(panel, "cbUserType").SelectedIndex = 2;
                Click(panel, "btnOK");
                Assert.Equal("y", User("op1").LoginPwd);
                Assert.Equal(Text("UserTypes", "2"), list.Items[2].SubItems[1].Text);

                // 删除：当前登录的用户不删除也不询问；其他用户先询问
                list.Items[0].Selected = true;
                Ui.Run(() => Click(panel, "btnDel"));
                Assert.Empty(Ui.Messages);
                Assert.NotNull(User("admin"));
                list.Items[0].Selected = false;
                list.Items[2].Selected = true;
                Ui.Run(() => Click(panel, "btnDel"), DialogResult.No);
                Assert.Equal(new[] { LangMng.StrDictPublic["msgSureDelete"] }, Ui.Messages);
                Assert.NotNull(User("op1"));
                Ui.Run(() => Click(panel, "btnDel"), DialogResult.Yes);
                Assert.Null(User("op1"));
                Assert.Equal(new[] { "admin", "guest" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }
    }
}
