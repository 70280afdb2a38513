/*
 * Checks that opening a file shows its exact text whatever its encoding, and that settings saved
 * by the dialog's OK handler read back unchanged.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using spite;
using Xunit;

public class OpenAndSettingsTests
{
    const string Chinese = "第一章 春眠不觉晓，处处闻啼鸟。夜来风雨声，花落知多少。\r\n" +
        "床前明月光，疑是地上霜。举头望明月，低头思故乡。白日依山尽，黄河入海流。\r\n" +
        "欲穷千里目，更上一层楼。红豆生南国，春来发几枝。愿君多采撷，此物最相思。\r\n";

    /// <summary>
    /// UTF-8 and UTF-16 with a byte order mark, GB18030 without one, and UTF-8 without one after
    /// 5000 ASCII bytes, so no non-ASCII byte appears early in the file.
    /// </summary>
    [Theory]
    [InlineData("utf-8", true, 0)]
    [InlineData("utf-16", true, 0)]
    [InlineData("gb18030", false, 0)]
    [InlineData("utf-8", false, 5000)]
    public void OpenShowsTheTextInItsEncoding(string encoding, bool bom, int asciiFirst)
    {
        string dir = Ui.Folder();
        string file = Path.Combine(dir, "book.txt");
        Encoding enc = Encoding.GetEncoding(encoding);
        string text = new string('a', asciiFirst) + Chinese;
        File.WriteAllBytes(file, bom ? Combine(enc.GetPreamble(), enc.GetBytes(text)) : enc.GetBytes(text));
        Form1 f = Ui.NewForm(dir);

        Ui.Set(f, "sourcefile", file);
        Ui.Call(f, "openfile", file);

        Assert.Equal(text, Ui.Box(f).Text);
        // A file this small is expected to stay editable.
        Assert.False(Ui.Box(f).ReadOnly);
        Assert.EndsWith(file, f.Text);
    }

    [Fact]
    public void SettingsWrittenByOkAreReadBack()
    {
        string file = Path.Combine(Ui.Folder(), "splitset.xml");
        string[] missing = new string[5];
        // Read before anything is saved, every setting is expected to be an empty string.
        FormSet.ReadSet(file, out missing[0], out missing[1], out missing[2], out missing[3], out missing[4]);
        Assert.All(missing, v => Assert.Equal("", v));

        FormSet fs = new FormSet();
        Ui.Set(fs, "strSetFile", file);
        string[] boxes = { "textBoxSave", "textBoxName", "textBoxFieFor", "textBoxFieEnd", "textBoxType" };
        // Characters such as * ( ) [ ] | must survive the XML round trip.
        string[] values = { "/tmp/out", "[FILE]-(*).txt", "/tmp/head.txt", "/tmp/foot.txt", "*.txt|*.htm" };
        for (int i = 0; i < boxes.Length; i++)
            Ui.Get<TextBox>(fs, boxes[i]).Text = values[i];
        Ui.Call(fs, "buttonOK_Click", null, EventArgs.Empty);

        Assert.Equal(DialogResult.OK, fs.DialogResult);
        string[] read = new string[5];
        FormSet.ReadSet(file, out read[0], out read[1], out read[2], out read[3], out read[4]);
        // Each value must come back in the out parameter matching its box's position.
        Assert.Equal(values, read);
    }

    /// <summary>
    /// Puts the encoding's preamble before the text bytes.
    /// </summary>
    static byte[] Combine(byte[] a, byte[] b)
    {
        byte[] all = new byte[a.Length + b.Length];
        a.CopyTo(all, 0);
        b.CopyTo(all, a.Length);
        return all;
    }
}
