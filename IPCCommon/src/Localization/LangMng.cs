/*
 * Loads one language file into a dictionary of string tables keyed by table name, each mapping
 * item keys to texts. Forms and controls get their tables by name. Init reads LangInfo.xml and
 * loads the current language. ChangeLanguage reloads, saves the choice and raises LangChanged.
 * Attach forwards that event to each registered control on its own UI thread, where ApplyTexts
 * assigns texts by control name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace IPCCommon.Localization
{
    /// <summary>
    /// 语言管理：每种语言一个文件 lang/名称.xml，内含多张字符串表（Table Name=..., Item Key=...）；
    /// 语言列表与当前语言保存在 lang/LangInfo.xml
    /// </summary>
    public static class LangMng
    {
        /// <summary>
        /// Replaced whole on each load, never edited in place.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _tables = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// 语言文件所在目录
        /// </summary>
        public static string LangPath = Path.Combine(StaticRes.AppPath, "lang");

        /// <summary>
        /// 可选语言与当前语言
        /// </summary>
        public static LangInfo LangInfo { get; private set; }

        /// <summary>
        /// 语言切换后触发
        /// </summary>
        public static event EventHandler LangChanged;

        /// <summary>
        /// 公共字符串表
        /// </summary>
        public static Dictionary<string, string> StrDictPublic
        {
            get { return GetStringResurce("Public"); }
        }

        /// <summary>
        /// 读取语言列表并加载当前语言（程序启动时调用）
        /// </summary>
        public static void Init()
        {
            // Must run before any lookup; until then _tables is empty and every table comes back
            // empty.
            LangInfo = StaticRes.Deserialize<LangInfo>(Path.Combine(LangPath, "LangInfo.xml"));
            Load(LangInfo.CurLang);
        }

        /// <summary>
        /// 当前语言中名为 name 的字符串表；没有该表时为空表
        /// </summary>
        public static Dictionary<string, string> GetStringResurce(string name)
        {
            Dictionary<string, string> table;
            // A missing table yields a new empty dictionary on each call, so entries added to it
            // are not kept.
            return _tables.TryGetValue(name, out table) ? table : new Dictionary<string, string>();
        }

        /// <summary>
        /// 切换到语言 name，记下为当前语言并通知各界面
        /// </summary>
        public static void ChangeLanguage(string name)
        {
            // Does nothing when the language is already current and tables are loaded. The Count
            // check lets a call reload when nothing was loaded.
            if (name == LangInfo.CurLang && _tables.Count > 0)
            {
                return;
            }
            // Loaded before CurLang is changed and saved, so a missing or invalid file throws
            // while the previous choice is still the recorded one.
            Load(name);
            LangInfo.CurLang = name;
            StaticRes.SerializeObj(LangInfo, Path.Combine(LangPath, "LangInfo.xml"));
            if (LangChanged != null)
            {
                LangChanged(null, EventArgs.Empty);
            }
        }

        private static void Load(string name)
        {
            // ToDictionary throws on duplicate table names, duplicate keys within a table, or a
            // Table or Item without its attribute, which gives a null key. Example: Table
            // Name="FrmMain" with Item Key="tabiConfig" becomes _tables["FrmMain"]["tabiConfig"].
            _tables = XDocument.Load(Path.Combine(LangPath, name + ".xml")).Root.Elements("Table").ToDictionary(
                t => (string)t.Attribute("Name"),
                t => t.Elements("Item").ToDictionary(i => (string)i.Attribute("Key"), i => i.Value));
        }

        /// <summary>
        /// 每次切换语言后在 control 的界面线程上调用 hook；control 释放时退订
        /// </summary>
        internal static void Attach(Control control, EventHandler hook)
        {
            // Declared first so the lambda can pass itself to BeginInvoke when it is called off
            // the UI thread.
            EventHandler changed = null;
            changed = (sender, e) =>
            {
                if (control.InvokeRequired)
                {
                    control.BeginInvoke(changed, sender, e);
                }
                else
                {
                    hook(sender, e);
                }
            };
            LangChanged += changed;
            // Without this, the static event would keep every disposed control alive and keep
            // calling its hook.
            control.Disposed += (sender, e) => LangChanged -= changed;
        }

        /// <summary>
        /// 把表中以控件名为键的文字赋给 parent 下各层子控件与工具栏按钮（不进入另一个 IPCUC，它自行处理）
        /// </summary>
        internal static void ApplyTexts(Control parent, Dictionary<string, string> dict)
        {
            foreach (Control c in parent.Controls)
            {
                // A nested IPCUC has its own table and its own LangChanged subscription.
                if (c is IPCUC)
                {
                    continue;
                }
                string text;
                if (dict.TryGetValue(c.Name, out text))
                {
                    c.Text = text;
                }
                if (c is ToolStrip)
                {
                    // Only the strip's top-level items are visited; drop-down sub-items are not.
                    foreach (ToolStripItem item in ((ToolStrip)c).Items)
                    {
                        // A null key would make TryGetValue throw.
                        if (item.Name != null && dict.TryGetValue(item.Name, out text))
                        {
                            item.Text = text;
                        }
                    }
                }
                // Recurses so controls inside panels, group boxes and tab pages are reached too.
                ApplyTexts(c, dict);
            }
        }
    }

    /// <summary>
    /// 语言列表与当前语言
    /// </summary>
    public class LangInfo
    {
        public List<LangItem> Items { get; set; } = new List<LangItem>();

        /// <summary>
        /// 当前语言名称（LangItem.Name）
        /// </summary>
        public string CurLang { get; set; }
    }

    /// <summary>
    /// 一种语言
    /// </summary>
    public class LangItem
    {
        /// <summary>
        /// 名称，即语言文件名（不含扩展名）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 显示名
        /// </summary>
        public string Desc { get; set; }
    }

    /// <summary>
    /// 公共字符串表中的键
    /// </summary>
    public enum StrKeys
    {
        BtnOk,
        BtnCancel,
        INPUT_CANNOT_BE_EMPTY,
        inputInvalid
    }
}
