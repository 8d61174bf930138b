using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Answers the modal windows that a call opens, as a user would: each message box is recorded in
/// Messages and closed with the given answer; each other modal form is handed to onForm once.
/// </summary>
public static class Ui
{
    public static readonly List<string> Messages = new List<string>();

    public static void Run(Action action, DialogResult answer = DialogResult.OK, Action<Form> onForm = null)
    {
        HashSet<Form> seen = new HashSet<Form>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || !seen.Add(form))
                    continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    form.DialogResult = answer;
                }
                else if (onForm != null)
                    onForm(form);
                else
                    form.Close();
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Lets queued work of other threads (BeginInvoke, SDK callbacks) run until the condition holds.
    /// </summary>
    public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!condition())
        {
            if (DateTime.Now > end)
                return false;
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        return true;
    }
}
