/*
 * Edits an email (SMTP) settings record. UpdateConfig copies an XmlEMail into the fields, and
 * GetConfig builds one back from them. The Get and Set buttons only raise RequestConfig and
 * SetConfig, so whatever subscribes must do the actual loading or saving. A preset combo box fills
 * in the server and port from a fixed table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IPCDriver.XmlDevCfg;

namespace IPCConfig.Device
{
    public partial class UCEMail :IPCCommon.IPCUC
    {
        /// <summary>
        /// Maps each preset's combo text to a pair of host and port string. The first entry, keyed
        /// by the localized "none" text, has empty values. Adding a duplicate key would throw in
        /// the constructor.
        /// </summary>
        Dictionary<string,string[]> smtpServerData = new Dictionary<string,string[]>();
        public event MethodInvoker RequestConfig;
        public event MethodInvoker SetConfig;
        public UCEMail()
        {
            InitializeComponent();

            LangDictKey = "ResDeviceConfig";
            smtpServerData.Add(IPCCommon.Localization.LangMng.StrDictPublic["strNone"], new string[] { "", "" });
            smtpServerData.Add("@gmail.com", new string[] { "smtp.gmail.com", "465" });
            smtpServerData.Add("@yahoo.com,@yahoo.com.cn", new string[] { "smtp.mail.yahoo.com", "25" });
            smtpServerData.Add("@sina.com", new string[] { "smtp.sina.com.cn", "25" });
            smtpServerData.Add("@qq.com", new string[] { "smtp.qq.com", "25" });
            smtpServerData.Add("@sohu.com", new string[] { "smtp.sohu.com", "25" });
            smtpServerData.Add("@smtp.yeah.net", new string[] { "smtp.yeah.net", "25" });
            smtpServerData.Add("@126.com", new string[] { "smtp.126.com", "25" });
            smtpServerData.Add("@163.com", new string[] { "smtp.163.com", "25" });
            smtpServerData.Add("@tom.com", new string[] { "smtp.tom.com", "25" });
            smtpServerData.Add("@263.net", new string[] { "smtp.263.net", "25" });
            smtpServerData.Add("@21cn.com", new string[] { "smtp.21cn.com", "25" });
            smtpServerData.Add("@eyou.com", new string[] { "mx.eyou.com", "25" });
            // The combo items are built from the dictionary keys. The selection handler treats
            // index 0 as "no preset", so the "none" entry must stay the first one added.
            foreach (string key in smtpServerData.Keys)
            {
                DevComponents.Editors.ComboItem item = new DevComponents.Editors.ComboItem(key);
                cbServerType.Items.Add(item);
            }
            // Setting the index fires SelectedIndexChanged, which returns early for index 0 and so
            // leaves the server and port fields untouched.
            cbServerType.SelectedIndex = 0;
        }

        #region enable multilanguage
        protected override void Lang_Changing(object sender, System.EventArgs arg)
        {
            base.Lang_Changing(sender, arg);

            this.lblPort.Text = IPCCommon.Localization.LangMng.StrDictPublic["strPort"];
            this.lblPwd.Text = IPCCommon.Localization.LangMng.StrDictPublic["strPassword"];
            this.lblServer.Text = IPCCommon.Localization.LangMng.StrDictPublic["strServer"];
            this.lblUser.Text = IPCCommon.Localization.LangMng.StrDictPublic["strUser"];

            // Each label is the localized stem with its slot number appended, so box 3 is labelled
            // with the stem followed by "3".
            this.lblReceiver1.Text = StrDict["lblReceiver"] + "1";
            this.lblReceiver2.Text = StrDict["lblReceiver"] + "2";
            this.lblReceiver3.Text = StrDict["lblReceiver"] + "3";
            this.lblReceiver4.Text = StrDict["lblReceiver"] + "4";
        }
        #endregion

        internal void UpdateConfig(XmlEMail mail)
        {
            integerInputPort.Value = mail.port;
            txbPwd.Text = mail.password;
            txbSender.Text = mail.sender;
            txbServer.Text = mail.host;
            txbUser.Text = mail.user;
            // Only the value 1 checks the box; any other value leaves it unchecked.
            chkbSSL.Checked = mail.ssl == 1;
            try
            {
                // All four boxes are cleared before filling so addresses from an earlier load
                // don't linger. Indexing past the list's end throws, and the empty catch stops
                // there. For example, a list of two receivers fills boxes 1 and 2 and leaves boxes
                // 3 and 4 empty.
                txbReceiver1.Text = "";
                txbReceiver2.Text = "";
                txbReceiver3.Text = "";
                txbReceiver4.Text = "";
                txbReceiver1.Text = mail.receiverlist[0].address;
                txbReceiver2.Text = mail.receiverlist[1].address;
                txbReceiver3.Text = mail.receiverlist[2].address;
                txbReceiver4.Text = mail.receiverlist[3].address;
            }
            catch
            { 
            }
        }

        public XmlEMail GetConfig()
        {
            try
            {
                XmlEMail mail = new XmlEMail();
                // When the default file is enabled and exists, the record starts from its
                // contents, so any fields this control doesn't show keep the file's values.
                if (IPCCommon.LocalConfig.LocalConfig.Config.IPCConfigDefaultFiles.EMail.Enable)
                {
                    string deviceCfgFile = IPCCommon.StaticRes.AppPath + IPCCommon.LocalConfig.LocalConfig.Config.IPCConfigDefaultFiles.EMail.Value;
                    if (System.IO.File.Exists(deviceCfgFile))
                        mail = IPCCommon.StaticRes.Deserialize<XmlEMail>(deviceCfgFile);
                }
                mail.host = txbServer.Text.Trim();
                mail.password = txbPwd.Text.Trim();
                mail.port = integerInputPort.Value;
                mail.sender = txbSender.Text.Trim();
                mail.ssl = chkbSSL.Checked ? 1 : 0;
                mail.user = txbUser.Text.Trim();
                // The list is rebuilt with exactly four entries, and blank boxes are kept as empty
                // addresses.
                mail.receiverlist.Clear();
                mail.receiverlist.Add(new EMailReceiver() { address = txbReceiver1.Text.Trim() });
                mail.receiverlist.Add(new EMailReceiver() { address = txbReceiver2.Text.Trim() });
                mail.receiverlist.Add(new EMailReceiver() { address = txbReceiver3.Text.Trim() });
                mail.receiverlist.Add(new EMailReceiver() { address = txbReceiver4.Text.Trim() });
                return mail;
            }
            catch (Exception ex)
            {
                // Any failure is logged and returns null, so callers must check for null.
                IPCCommon.LogHelper.Error(ex);
                return null;
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            if (RequestConfig != null)
                RequestConfig();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (SetConfig != null)
                SetConfig();
        }

        private void cbServerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "none" entry and -1 means nothing is selected; both keep whatever the
            // user typed.
            if (cbServerType.SelectedIndex <= 0)
                return;
            // The lookup uses the item's text as the key. For example, choosing "@gmail.com" sets
            // the server to smtp.gmail.com and the port to 465. The SSL box is left unchanged.
            string[] preset = smtpServerData[cbServerType.Text];
            txbServer.Text = preset[0];
            integerInputPort.Value = int.Parse(preset[1]);
        }
    }
}
