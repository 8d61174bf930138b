/*
 * Lists, creates, edits and deletes configuration users. Records are read once on load into
 * _users, and each list row's Tag holds the same TUser object, so an edit made through a row also
 * changes the cached entry. _mode records whether the panel is creating a user, editing one or
 * hidden, and btnOK_Click uses it to choose between inserting and updating. The two custom
 * validators read _mode and _users for duplicate-name checks. Passwords are never stored in plain
 * text, only as the salted hash built by HashPwd.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IPCEntity;
using IPCCommon;
using Raltebex.DBInterface;
using DBIT;
using IPCCommon.LocalConfig;
using DevComponents.DotNetBar.Validator;
using IPCCommon.Localization;

namespace IPCConfig
{
    /// <summary>
    /// 配置用户管理控件
    /// </summary>
    public partial class UCUserMng : IPCUC
    {
        #region 属性
        /// <summary>
        /// Kept in step with lvUsers: rows are added and removed together with entries here, and
        /// validation searches this list for duplicate names.
        /// </summary>
        List<TUser> _users = new List<TUser>();//用户对象列表
        /// <summary>
        /// New and Edit are set by the Add and Edit buttons; a save, a cancel or a delete during an
        /// edit returns it to None.
        /// </summary>
        EditMode _mode = EditMode.None;//编辑状态,为None时只有查询功能
        /// <summary>
        /// Set only by btnEdit_Click, and read by the Edit branch of btnOK_Click to find the TUser
        /// and row to update.
        /// </summary>
        ListViewItem _itemEdit = null;//正在编辑的用户项

        //自定义验证
        //用户名自定义
        void customValidatorUser_ValidateValue(object sender, ValidateValueEventArgs e)
        {
            // Trim makes a name made only of spaces count as empty.
            if (txbUser.Text.Trim() == "")
            {
                customValidatorUser.ErrorMessage = StrDict["msgUserEmpty"];
                e.IsValid = false;
                return;
            }
            if (_mode == EditMode.New)
            {
                // When creating, any existing user with the same trimmed name rejects the entry.
                TUser u = _users.Find((user => user.UserName == txbUser.Text.Trim()));
                if (u != null)
                {
                    customValidatorUser.ErrorMessage = StrDict["msgUserRegistered"];
                    e.IsValid = false;
                    return;
                }
                e.IsValid = true;
                return;
            }
            if (_mode == EditMode.Edit)
            {
                // When editing, the name box is disabled and holds the edited user's own name, so
                // exactly one match is expected. Two or more matches mean a duplicate, and none
                // means the user is no longer in the cache.
                List<TUser> sameUsers = _users.FindAll((user => user.UserName == txbUser.Text.Trim()));
                if (sameUsers.Count > 1)
                {
                    customValidatorUser.ErrorMessage = StrDict["msgUserRegistered"];
                    e.IsValid = false;
                    return;
                }
                if (sameUsers.Count == 0)
                {
                    customValidatorUser.ErrorMessage = StrDict["msgUserNotExists"];
                    e.IsValid = false;
                    return;
                }
                e.IsValid = true;
                return;
            }
        }

        //密码自定义
        void customValidatorPwd_ValidateValue(object sender, ValidateValueEventArgs e)
        {
            // An empty password on edit keeps the stored one.
            if (txbPwd.Text.Trim() == "" && _mode != EditMode.Edit)
            {
                customValidatorPwd.ErrorMessage = StrDict["msgPwdEmpty"];
                e.IsValid = false;
                return;
            }
            e.IsValid = true;
        }
        #endregion

        //语言切换回调函数
        protected override void Lang_Changing(object sender, EventArgs arg)
        {
            // The combo boxes are rebuilt in the new language, which resets their selection to the
            // first item.
            base.Lang_Changing(sender, arg);
            colAnswer.Text = lblPwdAnswer.Text = StrDict["strAnswer"];
            colUserName.Text = lblUser.Text = StrDict["strUser"];
            colUserType.Text = lblUserType.Text = StrDict["strUserType"];
            colPwdQuestion.Text = lblPwdQuestion.Text = StrDict["strPwdQuestion"];
            lblPwd.Text = StrDict["strPassword"];
            btnOK.Text = LangMng.StrDictPublic[StrKeys.BtnOk.ToString()];
            btnCancel.Text = LangMng.StrDictPublic[StrKeys.BtnCancel.ToString()];
            LoadPwdQuestions();
            LoadUserTypes();
            for (int i = 0; i < lvUsers.Items.Count; i++)//更新项目内容
            {
                // Grid cells are rebuilt from the numeric IDs kept on each row's TUser, so only
                // the displayed text changes.
                lvUsers.Items[i].SubItems[colUserType.Index].Text = GetUserTypeByID((lvUsers.Items[i].Tag as TUser).UserType);
                lvUsers.Items[i].SubItems[colPwdQuestion.Index].Text = GetQuestionByID((lvUsers.Items[i].Tag as TUser).QuestionID);
            }
            menuiDel.Text = StrDict["btnDel"];
        }

        public UCUserMng()
        {
            InitializeComponent();
            // The designer does not wire the validators' ValidateValue events, so they are
            // attached here; without this, superValidator1.Validate would skip both custom checks.
            customValidatorPwd.ValidateValue += customValidatorPwd_ValidateValue;
            customValidatorUser.ValidateValue += customValidatorUser_ValidateValue;
            // These replace the images assigned in InitializeComponent.
            btnAdd.Image = Res.GetImage(ImageName.UserAdd);
            btnEdit.Image = Res.GetImage(ImageName.UserEdit);
            btnDel.Image = Res.GetImage(ImageName.UserDelete);
        }

        #region 列表操作
        //创建新用户
        private void btnAdd_Click(object sender, EventArgs e)
        {
            _mode = EditMode.New;
            txbPwd.Text = "";
            txbUser.Text = "";
            txbPwdAnswer.Text = "";
            txbUser.Enabled = true;
            pnlConfig.Visible = true;
        }

        //编辑用户信息
        private void btnEdit_Click(object sender, EventArgs e)
        {
            _mode = EditMode.Edit;
            // This relies on a selection existing: btnEdit is enabled only while lvUsers has a
            // selected item.
            _itemEdit = lvUsers.SelectedItems[0];
            var user = _itemEdit.Tag as TUser;
            txbUser.Text = user.UserName;
            // Only a hash of the password is stored, so the box starts empty.
            txbPwd.Text = "";
            txbPwdAnswer.Text = user.Answer;
            // The stored IDs are used directly as combo positions, so IDs match the order in which
            // the resource keys are loaded.
            cbPwdQuestion.SelectedIndex = user.QuestionID;
            cbUserType.SelectedIndex = user.UserType;
            txbUser.Enabled = false;
            pnlConfig.Visible = true;
        }

        //选择项目变化
        private void lvUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Edit and Delete are enabled only while at least one row is selected.
                btnEdit.Enabled = btnDel.Enabled = lvUsers.SelectedIndices.Count > 0;
                if (lvUsers.SelectedIndices.Count == 0) return;
                var user = lvUsers.SelectedItems[0].Tag;
            }
            catch (Exception ex)
            {
                StaticRes.PrintMsg(Name, ex.ToString(), true);
                LogHelper.Error(ex);
            }
        }

        //加载
        private void UCUserMng_Load(object sender, EventArgs e)
        {
            // Skips the database read when the control is hosted in the designer.
            if(!DesignMode)
            {
                List<IRecord> users = DBHelper.GetRecords(typeof(TUser).Namespace, TUser.TableNameCns, "");//获取所有用户信息
                for (int i = 0; i < users.Count; i++)
                {
                    TUser u = users[i] as TUser;
                    _users.Add(u);
                    AddUserToList(u);
                }
            }
        }

        //向列表中添加用户
        void AddUserToList(TUser user)
        {
            // The cell order matches the column order, so SubItems[col.Index] can address the same
            // cells later.
            var item = new ListViewItem(new string[] { user.UserName, GetUserTypeByID(user.UserType), GetQuestionByID(user.QuestionID),user.Answer });
            item.Tag = user;
            lvUsers.Items.Add(item);
        }

        //根据用户类型ID获取字符串
        string GetUserTypeByID(int id)
        {
            // Returns null for an ID that has no key in the current language's resource, which
            // leaves the cell blank.
            var userTypes = LangMng.GetStringResurce("UserTypes");
            if (userTypes.ContainsKey(id.ToString()))
            return userTypes[id.ToString()];
            else return null;
        }

        //根据密码问题ID获取字符串
        string GetQuestionByID(int questionID)
        {
            var questions = LangMng.GetStringResurce("PwdQuetion");
            if (questions.ContainsKey(questionID.ToString()))
                return questions[questionID.ToString()];
            else return null;
        }

        void LoadPwdQuestions()
        {
            // Clearing first keeps repeated language changes from adding duplicate items.
            cbPwdQuestion.Items.Clear();
            var questions = LangMng.GetStringResurce("PwdQuetion");
            foreach (var key in questions.Keys)
            {
                var item = new DevComponents.Editors.ComboItem();
                item.Text = questions[key];
                // Each item's Tag holds the resource key, but saving uses the combo index and not
                // this Tag.
                item.Tag = key;
                cbPwdQuestion.Items.Add(item);
            }
            if (cbPwdQuestion.Items.Count > 0)
                cbPwdQuestion.SelectedIndex = 0;
        }

        void LoadUserTypes()
        {
            cbUserType.Items.Clear();
            var userTypes = LangMng.GetStringResurce("UserTypes");
            foreach (var key in userTypes.Keys)
            {
                var item = new DevComponents.Editors.ComboItem();
                item.Text = userTypes[key];
                item.Tag = key;
                cbUserType.Items.Add(item);
            }
            if (cbUserType.Items.Count > 0)
                cbUserType.SelectedIndex = 0;
        }

        //删除操作
        private void menuiDel_Click(object sender, EventArgs e)
        {
            // Both callers guarantee a selection: the context menu opens only with exactly one row
            // selected, and btnDel is enabled only with a selection.
            var checkUser = lvUsers.SelectedItems[0].Tag as TUser;
            var localUser = LocalConfig.Config.UserInfo.User;
            bool isSelf = checkUser.UserName.Equals(localUser);
            // The user matching the locally configured user name cannot be deleted, and nothing is
            // shown in that case.
            if (isSelf) return;
            if (MsgBox.YesNo(LangMng.StrDictPublic["msgSureDelete"]) == DialogResult.No)return;//提示

            int rows = DBHelper.DelRecord(TUser.TableNameCns,"ID="+checkUser.ID.ToString());
            // Only a result of exactly one affected row removes the user from the list and the
            // cache; any other count leaves both unchanged.
            if (rows == 1)
            {
                lvUsers.Items.Remove(lvUsers.SelectedItems[0]);
                _users.Remove(checkUser);
            }
        }

        //当没有选择项目时菜单不激活
        private void menuUser_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the opening hides the menu for zero or several selected rows.
            e.Cancel = !(lvUsers.SelectedIndices.Count == 1);
        }

        //创建或修改用户的确定
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_mode == EditMode.New)
            {
                if (!superValidator1.Validate()) return;
                TUser theUser = new TUser();
                theUser.UserName = txbUser.Text.Trim();
                theUser.UserType = cbUserType.SelectedIndex;
                theUser.QuestionID = cbPwdQuestion.SelectedIndex;
                theUser.Answer = txbPwdAnswer.Text.Trim();
                // The password is trimmed before hashing, so leading and trailing spaces are not
                // part of it.
                theUser.LoginPwd = HashPwd(txbPwd.Text.Trim());
                int rows = DBHelper.AddRecord(theUser);
                if (rows == 1)
                {
                    // The new ID is taken as the table's highest ID after the insert, so the
                    // cached object can be used in later updates and deletes.
                    theUser.ID = (int)DBHelper.GetMaxID(TUser.TableNameCns, "ID");
                    _users.Add(theUser);
                    AddUserToList(theUser);
                    pnlConfig.Visible = false;
                    _mode = EditMode.None;
                }
                else //添加失败
                {
                    MsgBox.OK(StrDict["msgCreateFailed"]);
                }
                return;
            }
            if (_mode == EditMode.Edit)
            {
                if (!superValidator1.Validate()) return;
                TUser user = _itemEdit.Tag as TUser;
                user.UserType = cbUserType.SelectedIndex;
                user.QuestionID = cbPwdQuestion.SelectedIndex;
                user.Answer = txbPwdAnswer.Text.Trim();
                // An empty password box keeps the stored hash and updates only the other fields.
                if (txbPwd.Text.Trim() != "")
                    user.LoginPwd = HashPwd(txbPwd.Text.Trim());
                txbUser.Text = user.UserName;
                // The cached TUser is changed before the update call, so on a failed update the
                // in-memory values already differ from the grid.
                int rows = DBHelper.ModifyRecord(user);
                if (rows == 1)
                {
                    _itemEdit.SubItems[colUserName.Index].Text = user.UserName;
                    _itemEdit.SubItems[colUserType.Index].Text = GetUserTypeByID(user.UserType);
                    _itemEdit.SubItems[colPwdQuestion.Index].Text = GetQuestionByID(user.QuestionID);
                    _itemEdit.SubItems[colAnswer.Index].Text = user.Answer;
                    pnlConfig.Visible = false;
                    _mode = EditMode.None;
                }
                else
                {
                    StaticRes.PrintMsg(this, "修改用户失败", false);
                }
                return;
            }
        }

        //创建或修改用户的取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Fields are not cleared here, because the Add and Edit buttons reset them when the
            // panel is shown again.
            pnlConfig.Visible = false;
            _mode = EditMode.None;
        }

        //按钮的删除
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Reuses the context-menu delete path with null arguments, since menuiDel_Click does
            // not read them.
            menuiDel_Click(null, null);
            // If the edit panel was open, it is closed so that OK cannot update a row that may no
            // longer exist.
            if (_mode == EditMode.Edit)
            {
                pnlConfig.Visible = false;
                _mode = EditMode.None;
            }
        }
        #endregion

        //登录密码只存加盐的散列（PBKDF2-SHA256）：盐:散列，均为 Base64
        static string HashPwd(string pwd)
        {
            // Rfc2898DeriveBytes generates a random 16-byte salt with 10,000 SHA-256 iterations,
            // so the same password gives a different string each time. Checking a password needs
            // the salt taken from the stored value.
            using (var kdf = new System.Security.Cryptography.Rfc2898DeriveBytes(pwd, 16, 10000, System.Security.Cryptography.HashAlgorithmName.SHA256))
            {
                // A 16-byte salt encodes to 24 Base64 characters and the 32-byte key to 44, so the
                // stored value is 24 + 1 + 44 = 69 characters.
                return Convert.ToBase64String(kdf.Salt) + ":" + Convert.ToBase64String(kdf.GetBytes(32));
            }
        }

        //编辑用户模式
        enum EditMode
        {
            /// <summary>
            /// None means the edit panel is hidden, and btnOK_Click does nothing in that mode.
            /// </summary>
            None,New,Edit
        }

    }
}
