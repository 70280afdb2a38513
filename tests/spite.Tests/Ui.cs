using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using spite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 the way a user does: its private handlers and fields are reached by reflection,
/// dialogs that the program opens are answered by a timer, and the run waits for the worker.
/// </summary>
static class Ui
{
    const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

    static Ui()
    {
        // As on Windows under a debugger: a control touched from the worker thread throws.
        Control.CheckForIllegalCrossThreadCalls = true;
    }

    public static T Get<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, Flags).GetValue(o);
    }

    public static void Set(object o, string name, object value)
    {
        o.GetType().GetField(name, Flags).SetValue(o, value);
    }

    public static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, Flags).Invoke(o, args);
    }

    /// <summary>A new empty folder under the temp folder.</summary>
    public static string Folder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "spite-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>Form1 with the save folder set, and the box's own name for new text, as Form1_Load leaves it.</summary>
    public static Form1 NewForm(string save)
    {
        Form1 f = new Form1("");
        // The shown window has its handle, and Invoke needs it.
        IntPtr handle = f.Handle;
        Set(f, "m_strSave", save);
        Set(f, "sourcefile", Path.Combine(save, "new.txt"));
        return f;
    }

    public static TextBox Box(Form1 f)
    {
        return Get<TextBox>(f, "textBox1");
    }

    /// <summary>Picks a mode in the list and types its parameter into the box beside it.</summary>
    public static void Mode(Form1 f, int mode, string parameter)
    {
        Get<ToolStripComboBox>(f, "toolStripComboBox1").SelectedIndex = mode;
        Get<ToolStripTextBox>(f, "toolStripTextBox1").Text = parameter;
        Call(f, "toolStripTextBox1_Leave", null, EventArgs.Empty);
    }

    /// <summary>
    /// Runs start, answers each dialog that opens (message boxes are read and closed, any other
    /// form goes to answer) and waits until the worker has finished. Returns the messages shown.
    /// </summary>
    public static List<string> Run(Form1 f, Action start, Action<Form> answer = null)
    {
        List<string> messages = new List<string>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form open in new ArrayList(Application.OpenForms))
            {
                if (open.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Get<string>(open, "msgbox_text"));
                    // One that the worker shows is closed on the worker's thread.
                    open.Invoke(new MethodInvoker(open.Close));
                }
                else if (open != f && open.Visible)
                {
                    answer(open);
                }
            }
        };
        timer.Start();
        start();
        DateTime until = DateTime.Now.AddMinutes(2);
        while (Get<bool>(f, "isWork") && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        timer.Dispose();
        return messages;
    }

    /// <summary>Clicks 执行 and waits for the run.</summary>
    public static List<string> Execute(Form1 f, Action<Form> answer = null)
    {
        return Run(f, () => Call(f, "toolStripButton2_Click", null, EventArgs.Empty), answer);
    }

    /// <summary>Fills the replace dialog and clicks 确定.</summary>
    public static Action<Form> Replace(string find, string replace, bool ignoreCase, bool regex)
    {
        return dialog =>
        {
            dialog.Controls["textBoxFind"].Text = find;
            dialog.Controls["textBoxReplace"].Text = replace;
            ((CheckBox)dialog.Controls["checkBoxCase"]).Checked = ignoreCase;
            ((CheckBox)dialog.Controls["checkBoxRegex"]).Checked = regex;
            ((Button)dialog.Controls["buttonOK"]).PerformClick();
        };
    }

    /// <summary>The names and texts of the files in a folder, in name order.</summary>
    public static string[] Parts(string dir)
    {
        return Directory.GetFiles(dir).OrderBy(p => p, StringComparer.Ordinal)
            .Select(p => Path.GetFileName(p) + ":" + File.ReadAllText(p)).ToArray();
    }
}
