/*
 * Base user control that shows texts in the current language, mirroring IPCForm. It subscribes
 * through LangMng.Attach, applies its string table on load and after each language switch.
 * Subclasses override Lang_Changing for texts that are not keyed by control name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IPCCommon.Localization;

namespace IPCCommon
{
    /// <summary>
    /// 界面控件基类：首次显示时与每次切换语言后调用 Lang_Changing，显示当前语言的文字
    /// </summary>
    public class IPCUC : UserControl
    {
        public IPCUC()
        {
            // DesignMode is not yet reliable in a constructor, so the licence usage mode keeps
            // designer instances from subscribing.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                LangMng.Attach(this, Lang_Changing);
            }
        }

        /// <summary>
        /// StrDict 所用字符串表的名称；未设置时为类名
        /// </summary>
        public string LangDictKey { get; set; }

        /// <summary>
        /// 当前语言中本控件的字符串表
        /// </summary>
        protected Dictionary<string, string> StrDict
        {
            get { return LangMng.GetStringResurce(LangDictKey ?? GetType().Name); }
        }

        /// <summary>
        /// 语言切换：把 StrDict 中以控件名为键的文字赋给各子控件；子类在此设置其余文字
        /// </summary>
        protected virtual void Lang_Changing(object sender, EventArgs arg)
        {
            // Nested IPCUC children are skipped by ApplyTexts because each applies its own table.
            LangMng.ApplyTexts(this, StrDict);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                // Applies the current language once, since LangChanged fires only on later
                // switches.
                Lang_Changing(this, EventArgs.Empty);
            }
        }
    }
}
