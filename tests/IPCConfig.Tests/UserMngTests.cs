/*
 * Exercises the user list panel against stored TUser rows: listing users, adding them with
 * validation, editing them and deleting them. The logged-in user, taken from LocalConfig's
 * UserInfo.User, is the one row the panel must refuse to delete. Users created through the panel
 * get hashed passwords, which IsHashOf checks. The two seeded rows keep the plain text they were
 * inserted with, which shows that editing one user leaves the others untouched.
 */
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
        /// <summary>
        /// Looks a user up by name; SingleOrDefault gives null once the row is deleted and throws
        /// if two rows share the name.
        /// </summary>
        private static TUser User(string name)
        {
            return DBHelper.GetRecords(typeof(TUser).Namespace, TUser.TableNameCns, "UserName='" + name + "'").Cast<TUser>().SingleOrDefault();
        }

        /// <summary>True when stored is "salt:hash" (Base64) of pwd, PBKDF2-SHA256 with 10000 rounds.</summary>
        private static bool IsHashOf(string stored, string pwd)
        {
            // parts[0] holds the Base64 salt and parts[1] the Base64 hash, so only values
            // containing a colon can be passed here.
            string[] parts = stored.Split(':');
            using (var kdf = new System.Security.Cryptography.Rfc2898DeriveBytes(pwd, System.Convert.FromBase64String(parts[0]), 10000, System.Security.Cryptography.HashAlgorithmName.SHA256))
            {
                // The 32-byte derived key is compared as Base64 text, so any change of salt,
                // rounds or password fails the check.
                return System.Convert.ToBase64String(kdf.GetBytes(32)) == parts[1];
            }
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
                // Each row shows the name, the type text, the question text and the answer. Type
                // and question are looked up by number in the UserTypes and PwdQuetion string
                // tables.
                Assert.Equal(new[] { "guest", Text("UserTypes", "2"), Text("PwdQuetion", "1"), "Anna" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                // 创建：空用户名、空密码、已有的用户名都不被接受
                Click(panel, "btnAdd");
                // Pressing OK on an empty form sets errors on both boxes at once rather than
                // stopping at the first.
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
                Assert.Equal(new object[] { 1, 2, "Blue" }, new object[] { op1.UserType, op1.QuestionID, op1.Answer });
                Assert.True(IsHashOf(op1.LoginPwd, "x"));
                Assert.Equal("op1", list.Items[2].Text);
                // A successful add hides the edit panel and appends the new row after the two
                // seeded ones.
                Assert.False(Get<Panel>(panel, "pnlConfig").Visible);

                // 编辑：用户名不可改，密码不回显，留空则不变；另选一行后确定，改的仍是所编辑的用户
                list.Items[2].Selected = true;
                Click(panel, "btnEdit");
                Assert.False(user.Enabled);
                // Editing never shows the stored hash; if the password box is left empty the hash
                // is kept, which the next assert confirms.
                Assert.Equal("", pwd.Text);
                Get<ComboBoxEx>(panel, "cbUserType").SelectedIndex = 0;
                Click(panel, "btnOK");
                Assert.True(IsHashOf(User("op1").LoginPwd, "x"));
                list.Items[2].Selected = true;
                Click(panel, "btnEdit");
                pwd.Text = "y";
                Get<ComboBoxEx>(panel, "cbUserType").SelectedIndex = 2;
                // Changing the selection before OK must not move the edit: op1 is still the one
                // updated, and guest keeps its plain password.
                list.Items[2].Selected = false;
                list.Items[1].Selected = true;
                Click(panel, "btnOK");
                Assert.True(IsHashOf(User("op1").LoginPwd, "y"));
                Assert.Equal(2, User("op1").UserType);
                Assert.Equal("guest", User("guest").LoginPwd);
                Assert.Equal(Text("UserTypes", "2"), list.Items[2].SubItems[1].Text);
                list.Items[1].Selected = false;

                // 删除：当前登录的用户不删除也不询问；其他用户先询问
                list.Items[0].Selected = true;
                // Deleting admin, the logged-in user, shows no message at all, so Ui.Run has
                // nothing to answer.
                Ui.Run(() => Click(panel, "btnDel"));
                Assert.Empty(Ui.Messages);
                Assert.NotNull(User("admin"));
                list.Items[0].Selected = false;
                list.Items[2].Selected = true;
                // Answering No leaves the row in place; the same question is answered Yes on the
                // next click.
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
