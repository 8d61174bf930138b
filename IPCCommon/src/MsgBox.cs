/*
 * Shows warning, information and yes/no message boxes owned by the main form and captioned with
 * its title.
 */
using System.Windows.Forms;

namespace IPCCommon
{
    /// <summary>
    /// 消息框，以主窗体为所有者
    /// </summary>
    public static class MsgBox
    {
        public static void Warning(string text)
        {
            Show(text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void OK(string text)
        {
            Show(text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult YesNo(string text)
        {
            return Show(text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Form owner = RuntimeRes.MainForm;
            // Until Program sets MainForm the owner is null and the caption is empty.
            return MessageBox.Show(owner, text, owner == null ? "" : owner.Text, buttons, icon);
        }
    }
}
