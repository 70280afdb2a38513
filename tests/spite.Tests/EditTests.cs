/*
 * Calls the main form's edit handlers by name and checks the text box or parameter box afterwards:
 * ordinal sorting, dropping duplicate lines, the per-mode parameter with its key filter, and the
 * Ctrl+A and Ctrl+W keys.
 */
using System;
using System.Windows.Forms;
using spite;
using Xunit;

public class EditTests
{
    [Fact]
    public void SortOrdersTheLines()
    {
        Form1 f = Ui.NewForm(Ui.Folder());
        Ui.Box(f).Text = "b\r\n乙\r\na\r\nB\r\n甲";
        Ui.Call(f, "toolStripBtnSort_Click", null, EventArgs.Empty);
        // Ordinal order: B (0x42) comes before a and b, and the CJK characters come last, with 乙
        // (U+4E59) before 甲 (U+7532).
        Assert.Equal("B\r\na\r\nb\r\n乙\r\n甲", Ui.Box(f).Text);
    }

    [Fact]
    public void RemoveDuplicatesKeepsOneOfEachLine()
    {
        Form1 f = Ui.NewForm(Ui.Folder());
        Ui.Box(f).Text = "b\r\na\r\nb\r\nA\r\na\r\nb";
        Ui.Call(f, "toolStripBtnReduce_Click", null, EventArgs.Empty);
        // Case counts, so A and a both stay; the result is also sorted, and an empty box stays
        // empty.
        Assert.Equal("A\r\na\r\nb", Ui.Box(f).Text);
        Ui.Box(f).Text = "";
        Ui.Call(f, "toolStripBtnReduce_Click", null, EventArgs.Empty);
        Assert.Equal("", Ui.Box(f).Text);
    }

    [Fact]
    public void EachModeKeepsItsParameterAndTheNumberModesTakeDigitsOnly()
    {
        Form1 f = Ui.NewForm(Ui.Folder());
        ToolStripTextBox parameter = Ui.Get<ToolStripTextBox>(f, "toolStripTextBox1");
        Ui.Mode(f, 0, "7");
        Ui.Mode(f, 3, "卷*");
        Assert.Equal("按章节分割，常用于分割小说文本，可用通配符“*”和“?”", Ui.Get<Label>(f, "label1").Text);
        // Mode 3 takes wildcards, so letters pass.
        Assert.True(Typed(f, 'x'));
        Ui.Get<ToolStripComboBox>(f, "toolStripComboBox1").SelectedIndex = 1;
        // Mode 1 was never set here and shows 100; going back to mode 0 brings its 7 back.
        Assert.Equal("100", parameter.Text);
        Ui.Get<ToolStripComboBox>(f, "toolStripComboBox1").SelectedIndex = 0;
        Assert.Equal("7", parameter.Text);
        Assert.True(Typed(f, '5'));
        Assert.True(Typed(f, '\b'));
        // In mode 0 digits and Backspace pass, and a letter is marked handled.
        Assert.False(Typed(f, 'x'));
    }

    /// <summary>Whether a key typed into the parameter box is let through.</summary>
    static bool Typed(Form1 f, char key)
    {
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        Ui.Call(f, "toolStripTextBox1_KeyPress", null, e);
        return !e.Handled;
    }

    [Fact]
    public void CtrlASelectsAllAndCtrlWSwitchesWordWrap()
    {
        Form1 f = Ui.NewForm(Ui.Folder());
        TextBox box = Ui.Box(f);
        box.Text = "第一行\r\n第二行";
        Ui.Call(f, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.A));
        Assert.Equal(box.Text, box.SelectedText);
        Ui.Call(f, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.W));
        Assert.True(box.WordWrap);
        Ui.Call(f, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.W));
        Assert.False(box.WordWrap);
    }
}
