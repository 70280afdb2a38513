/*
 * Runs split, extract and replace work through the main form and compares the written parts or the
 * text box with exact expectations. Split sets a mode and parameter, fills the box and expects
 * only the message 完成 before reading back the parts as name:content. Batch instead processes a
 * folder and its subfolder twice into one save folder, taking only *.txt files. The large-file
 * test covers text that does not fit in the box.
 */
using System.IO;
using System.Linq;
using System.Text;
using spite;
using Xunit;

/// <summary>
/// 执行 and 批量处理 in each mode (0 lines, 1 characters, 2 parts, 3 chapters, 4 regex, 5 extract, 8 replace).
/// </summary>
public class RunTests
{
    /// <summary>
    /// Six lines with a preface before the first heading, so splitting by chapter gives three parts
    /// with 序言 alone in the first.
    /// </summary>
    const string Novel = "序言\r\n第1章 甲\r\n一行\r\n第2章 乙\r\n二行\r\n三行";

    static string[] Split(int mode, string parameter, string text)
    {
        string save = Ui.Folder();
        Form1 f = Ui.NewForm(save);
        Ui.Mode(f, mode, parameter);
        Ui.Box(f).Text = text;
        Assert.Equal(new[] { "完成" }, Ui.Execute(f));
        return Ui.Parts(save);
    }

    [Fact]
    public void SplitByLines()
    {
        // Six lines at two per part give three full parts, numbered from 00000000.
        Assert.Equal(new[] { "new_00000000.txt:序言\r\n第1章 甲", "new_00000001.txt:一行\r\n第2章 乙", "new_00000002.txt:二行\r\n三行" },
            Split(0, "2", Novel));
    }

    [Fact]
    public void SplitByCharacters()
    {
        // Ten characters at four per part give two full parts and a last one holding the two left
        // over.
        Assert.Equal(new[] { "new_00000000.txt:abcd", "new_00000001.txt:efgh", "new_00000002.txt:ij" }, Split(1, "4", "abcdefghij"));
    }

    [Fact]
    public void SplitIntoPartsKeepsTheLeftoverInTheLastPart()
    {
        // 15 characters in 10 parts: 15 / 10 = 1 character each, and the last part also takes the
        // 5 left over, giving jklmno.
        string[] parts = Split(2, "10", "abcdefghijklmno");
        Assert.Equal(10, parts.Length);
        Assert.Equal("new_00000000.txt:a", parts[0]);
        Assert.Equal("new_00000009.txt:jklmno", parts[9]);
    }

    [Fact]
    public void SplitIntoMorePartsThanCharactersSaysSo()
    {
        string save = Ui.Folder();
        Form1 f = Ui.NewForm(save);
        Ui.Mode(f, 2, "20");
        Ui.Box(f).Text = "abc";
        // The warning comes before 完成, and the save folder stays empty.
        Assert.Equal(new[] { "文章太小或分割数太多，不须要分割", "完成" }, Ui.Execute(f));
        Assert.Empty(Directory.GetFiles(save));
    }

    [Fact]
    public void SplitByChaptersWithAWildcard()
    {
        Assert.Equal(new[] { "new_00000000.txt:序言", "new_00000001.txt:第1章 甲\r\n一行", "new_00000002.txt:第2章 乙\r\n二行\r\n三行" },
            Split(3, "第*章", Novel));
    }

    [Fact]
    public void SplitByRegex()
    {
        Assert.Equal(new[] { "new_00000000.txt:序言", "new_00000001.txt:第1章 甲\r\n一行", "new_00000002.txt:第2章 乙\r\n二行\r\n三行" },
            Split(4, "第\\d章", Novel));
    }

    [Fact]
    public void AnInvalidRegexEndsTheRunWithAnError()
    {
        Form1 f = Ui.NewForm(Ui.Folder());
        Ui.Mode(f, 4, "第(章");
        Ui.Box(f).Text = Novel;
        // The unclosed group cannot be parsed, so the single message starts with 错误： and no 完成
        // follows.
        Assert.StartsWith("错误：", Ui.Execute(f).Single());
    }

    [Fact]
    public void PartsAreNamedByTheTemplateAndWrappedInHeaderAndFooter()
    {
        string dir = Ui.Folder();
        File.WriteAllText(Path.Combine(dir, "head.txt"), "<头>");
        File.WriteAllText(Path.Combine(dir, "foot.txt"), "<尾>");
        string save = Ui.Folder();
        Form1 f = Ui.NewForm(save);
        // [FILE] becomes the source name new and (*) the part number, and the .htm extension comes
        // from the template; the header and footer wrap each part with no line breaks added.
        Ui.Set(f, "m_strName", "[FILE]-(*).htm");
        Ui.Set(f, "m_strFieFor", Path.Combine(dir, "head.txt"));
        Ui.Set(f, "m_strFieEnd", Path.Combine(dir, "foot.txt"));
        Ui.Mode(f, 0, "3");
        Ui.Box(f).Text = "a\r\nb\r\nc\r\nd";
        Ui.Execute(f);
        Assert.Equal(new[] { "new-00000000.htm:<头>a\r\nb\r\nc<尾>", "new-00000001.htm:<头>d<尾>" }, Ui.Parts(save));
    }

    [Fact]
    public void ALargeFileIsPreviewedAndSplitAndExtractedFromDisk()
    {
        StringBuilder sb = new StringBuilder();
        // More than the 10 Mi chars that one round of the regex split reads, and an even count
        // of lines with the last one below.
        for (int i = 0; sb.Length < 11 * 1024 * 1024 || i % 2 == 0; i++)
            sb.Append("第" + i.ToString("D6") + "行，文本文件分割测试内容。\r\n");
        // Not a multiple of 3, so the third part also takes what is left over.
        string text = sb.ToString() + (sb.Length % 3 == 2 ? "尾尾" : "尾");
        // The loop ends at an odd i, so i full lines plus the unterminated tail give an even
        // count; stopping at i = 7, for instance, gives 8 lines.
        string[] lines = text.Split(new[] { "\r\n" }, System.StringSplitOptions.None);
        string save = Ui.Folder();
        string file = Path.Combine(Ui.Folder(), "big.txt");
        File.WriteAllText(file, text, new UTF8Encoding(true));
        Assert.True(new FileInfo(file).Length >= 10 * 1024 * 1024);
        Form1 f = Ui.NewForm(save);
        Ui.Set(f, "sourcefile", file);

        // Opening is expected to give just this notice and a read-only box.
        Assert.Equal(new[] { "文本太长，没有完全显示，不过可以正常分割" }, Ui.Run(f, () => Ui.Call(f, "openfile", file)));
        Assert.True(Ui.Box(f).ReadOnly);

        Ui.Mode(f, 2, "3");
        Ui.Execute(f);
        Assert.Equal(3, Directory.GetFiles(save).Length);
        // Joined in name order, the three parts must equal the original exactly, so nothing is
        // lost or repeated at the boundaries or in the leftover.
        Assert.Equal(text, string.Concat(Directory.GetFiles(save).OrderBy(p => p).Select(File.ReadAllText)));

        Directory.Delete(save, true);
        Directory.CreateDirectory(save);
        Ui.Mode(f, 0, (lines.Length / 2).ToString());
        Ui.Execute(f);
        string[] parts = Directory.GetFiles(save).OrderBy(p => p).ToArray();
        // The count of lines is even: two full parts, and no empty third one.
        Assert.Equal(2, parts.Length);
        Assert.Equal(lines, parts.SelectMany(File.ReadAllLines));

        // One heading, so the whole text is one chapter, written out a part at a time.
        Directory.Delete(save, true);
        Directory.CreateDirectory(save);
        Ui.Mode(f, 4, "第000000行");
        Ui.Execute(f);
        string written = string.Concat(Directory.GetFiles(save).OrderBy(p => p).Select(File.ReadAllText));
        // Only the characters are compared, in order, with every CR and LF removed from both
        // sides.
        Assert.Equal(text.Replace("\r", "").Replace("\n", ""), written.Replace("\r", "").Replace("\n", ""));

        // Extract reads the text of the file, not its path.
        Ui.Mode(f, 5, "第000001行");
        Ui.Execute(f);
        Assert.EndsWith(file + "  000002 \t第000001行\r\n", Ui.Box(f).Text);
        Directory.Delete(save, true);
        File.Delete(file);
    }

    [Fact]
    public void ExtractAppendsMatchesWithFileNameAndLineNumber()
    {
        Form1 f = Ui.NewForm(Ui.Folder());
        string source = Ui.Get<string>(f, "sourcefile");
        Ui.Mode(f, 5, "\"[^\"]*\"");
        Ui.Box(f).Text = "他说\"你好\"。\r\n\"\"\r\n又说\"再见\"和\"明天见\"";
        Ui.Execute(f);
        Assert.EndsWith(source + "  000001 \t你好\r\n" + source + "  000003 \t再见\r\n" + source + "  000003 \t明天见\r\n", Ui.Box(f).Text);
    }

    /// <summary>
    /// Rows: a plain search ignoring case replaces all three; a case-sensitive plain search leaves
    /// Ab2; the regex a[b] row with ignoreCase also expects Ab2 left.
    /// </summary>
    [Theory]
    [InlineData(false, true, "x1 x2 x3")]
    [InlineData(false, false, "x1 Ab2 x3")]
    [InlineData(true, true, "x1 Ab2 x3")]
    public void ReplaceAsksWhatToReplaceWhenExecuted(bool regex, bool ignoreCase, string expected)
    {
        Form1 f = Ui.NewForm(Ui.Folder());
        Ui.Mode(f, 8, "");
        Ui.Box(f).Text = "ab1 Ab2 ab3";
        Ui.Execute(f, Ui.Replace(regex ? "a[b]" : "ab", "x", ignoreCase, regex));
        Assert.Equal(expected, Ui.Box(f).Text);
    }

    /// <summary>
    /// Builds one.txt, sub/two.txt, skip.htm and, when given, big.txt, runs the batch twice into
    /// one save folder, checks the closing line and returns the parts joined by |.
    /// </summary>
    static string Batch(int mode, string parameter, System.Action<System.Windows.Forms.Form> answer = null, string large = null)
    {
        string folder = Ui.Folder();
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
        File.WriteAllText(Path.Combine(folder, "one.txt"), "a1\r\nb1\r\na2");
        File.WriteAllText(Path.Combine(folder, "sub", "two.txt"), "b3\r\na4");
        File.WriteAllText(Path.Combine(folder, "skip.htm"), "a5\r\na6");
        if (large != null)
            File.WriteAllText(Path.Combine(folder, "big.txt"), large);
        string save = Ui.Folder();
        Form1 f = Ui.NewForm(save);
        Ui.Set(f, "m_strTextTpye", "*.txt");
        Ui.Mode(f, mode, parameter);
        // Twice into the same save folder.
        for (int run = 0; run < 2; run++)
        {
            Ui.Run(f, () =>
            {
                // What 批量处理 does: the replace dialog first, then the worker on the chosen folder.
                if (answer != null)
                    Ui.Call(f, "askreplace");
                Ui.Set(f, "bsubfolder", true);
                Ui.Set(f, "bbat", true);
                Ui.Set(f, "m_folder", folder);
                Ui.Call(f, "dowork");
            }, answer);
        }
        Assert.EndsWith("批处理完成\r\n", Ui.Box(f).Text);
        // Each part is listed once, so the second run writes the same names as the first.
        string parts = string.Join("|", Ui.Parts(save));
        Directory.Delete(folder, true);
        Directory.Delete(save, true);
        return parts;
    }

    [Fact]
    public void BatchSplitsOnlyTheMatchingFilesInSubfoldersToo()
    {
        // The three lines of one.txt give two parts and the two lines of sub/two.txt give one;
        // skip.htm is left out.
        Assert.Equal("one_00000000.txt:a1\r\nb1|one_00000001.txt:a2|two_00000000.txt:b3\r\na4", Batch(0, "2"));
    }

    [Fact]
    public void BatchReplaceWritesEachResultUnderTheSourceName()
    {
        // big.txt is 10 MiB, so it is read from disk.
        string large = new string('a', 10 * 1024 * 1024);
        // Replace writes one file per source under the source's own name, with no part number.
        Assert.Equal("big.txt:" + large.Replace('a', 'x') + "|one.txt:x1\r\nb1\r\nx2|two.txt:b3\r\nx4",
            Batch(8, "", Ui.Replace("a", "x", false, false), large));
    }
}
