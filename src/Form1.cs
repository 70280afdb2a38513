/*
 * Splits text into numbered part files and also extracts regular-expression matches, replaces
 * text, converts between Simplified and Traditional Chinese, sorts lines and removes duplicate
 * lines. The text is either what the main box holds or a file opened from the menu, the toolbar, a
 * drop or the command-line argument. A file under bufsize bytes is loaded whole into input; for a
 * larger one, input keeps its path and bfile is set, so the split routines each have a text branch
 * and a file branch. The combo box picks the mode, whose parameter lives in svalue and is edited
 * in the toolbar box. Running starts backgroundWorker1, whose DoWork calls working() once, or, in
 * batch mode, once for each file matching the configured patterns after readfile has reloaded
 * input. Part names come from getsavefname, using sourcefile and the settings read by
 * FormSet.ReadSet, and split parts are wrapped in the optional header and footer files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Diagnostics;
using TxtTools;

namespace spite
{
    /// <summary>
    /// 主窗体类
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// When false, GetEncodingOfFile returns Encoding.Default for any file of two or more bytes
        /// without a byte order mark, instead of running the charset detector.
        /// </summary>
        bool bsmart = true;
        /// <summary>
        /// Besides being the opened file, it is the name getsavefname builds every output name
        /// from; Form1_Load sets it to new.txt in the save folder, so parts of typed text are named
        /// new_00000000.txt and so on.
        /// </summary>
        string sourcefile;//当前打开的文件、或存放分割后文件的目录
        string m_strSave = "C:\\temp";//保存目录
        /// <summary>
        /// Output name template from the settings; when not empty, [FILE] is replaced by the source
        /// name without extension and (*) by the part number padded to eight digits.
        /// </summary>
        string m_strName = "";
        /// <summary>
        /// Parameter text for each mode, indexed by ExcuteType; comboboxSelectedChanged copies the
        /// entry into the toolbar box and toolStripTextBox1_Leave copies edits back.
        /// </summary>
        string[] svalue;
        /// <summary>
        /// Status line text for each mode, shown in label1 when the combo selection changes.
        /// </summary>
        string[] sDescription;
        /// <summary>
        /// Holds the whole text when bfile is false and the path of the file when bfile is true;
        /// the split and replace routines branch on bfile to read it one way or the other.
        /// </summary>
        string input;
        /// <summary>
        /// Number of modes, taken from ExcuteType.Size, which sizes svalue and sDescription.
        /// </summary>
        int MYTYPE;

        string m_strFieFor = "";//头文件
        string m_strFieEnd = "";//尾文件
        string m_strTextTpye = "";//文件类型
        string sFind = "";//查找
        string sReplace = "";//替换
        /// <summary>
        /// Set by askreplace from the replace dialog; when true, ReplaceText treats the find string
        /// as a pattern and bCase is not consulted.
        /// </summary>
        bool bRegex = true;//正则表达式
        /// <summary>
        /// 10,485,760 (10 MiB): a file of at least this many bytes is handled by its path instead
        /// of being loaded, and the same number is the char block size used for reading;
        /// textBox1.MaxLength has the same value.
        /// </summary>
        int bufsize = 1024 * 1024 * 10;

        /// <summary>
        /// Caption captured in Form1_Load; openfile shows it followed by the opened path.
        /// </summary>
        string title;
        /// <summary>
        /// Path of splitset.xml in the program folder, read in Form1_Load and again after the
        /// settings dialog closes with OK.
        /// </summary>
        string strSetFile;
        /// <summary>
        /// batfile sets it to true, so the batch search covers all subfolders.
        /// </summary>
        bool bsubfolder;//批处理包含子目录
        /// <summary>
        /// Set by batfile just before the worker starts and cleared at the end of the batch branch
        /// of backgroundWorker1_DoWork; myReplace checks it to choose between showing the result
        /// and writing a file.
        /// </summary>
        bool bbat = false;//批处理

        string m_folder;//被批处理目录
        /// <summary>
        /// True when input holds a path instead of text; openfile, readfile and
        /// toolStripButton2_Click set it.
        /// </summary>
        bool bfile = false;//文本是否为文件
        /// <summary>
        /// True from dowork until backgroundWorker1_RunWorkerCompleted, and meanwhile turns the run
        /// button into a cancel request.
        /// </summary>
        bool isWork;
        /// <summary>
        /// File named when the form was created; Form1_Load opens it after the settings and the
        /// caption are ready.
        /// </summary>
        string sArg = "";
        /// <summary>
        /// Encoding last found by openfile; GetEncodingOfFile falls back to it for files under two
        /// bytes or when the detector names no charset, and the readme is read with it.
        /// </summary>
        System.Text.Encoding defcode;
        /// <summary>
        /// Set by askreplace; when bRegex is false and this is true, ReplaceText matches the find
        /// string without regard to case.
        /// </summary>
        bool bCase;

        /// <summary>
        /// 分割类型信息
        /// </summary>
        enum ExcuteType
        {
            /// <summary>
            /// The values serve as indexes into svalue, sDescription and the combo items, which the
            /// constructor fills in this order; Size stays last because its value is the count of
            /// modes.
            /// </summary>
            Rows = 0,
            Chars,
            Number,
            Chapters,
            Regex,
            Extract,
            Simplified2Traditional,
            Traditional2Simlified,
            Replace,
            Size
        }
        /// <summary>
        /// 窗口构造函数
        /// </summary>
        /// <param name="sfile"></param>
        public Form1(String sfile)
        {
            MYTYPE = (int)(ExcuteType.Size);
            InitializeComponent();
            svalue = new string[MYTYPE];

            svalue[(int)ExcuteType.Rows] = "10";//行数
            svalue[(int)ExcuteType.Chars] = "100";//字符数
            svalue[(int)ExcuteType.Number] = "10";//份数
            svalue[(int)ExcuteType.Chapters] = "第*章";//章节
            svalue[(int)(ExcuteType.Regex)] = "第.*章";//正则表达式
            // Default extraction pattern: a double quote, a run of non-quote chars and a closing
            // quote, which picks out quoted strings.
            svalue[(int)(ExcuteType.Extract)] = "\\\"[^\\\"]*\\\"";
            svalue[(int)(ExcuteType.Simplified2Traditional)] = "";//简体中文转换为繁体中文
            svalue[(int)(ExcuteType.Traditional2Simlified)] = "";//繁体中文转换为简体中文
            svalue[(int)(ExcuteType.Replace)] = "";//替换

            sDescription = new string[MYTYPE];
            sDescription[(int)ExcuteType.Rows] = "按回车换行分割，可用于按段落分割";
            sDescription[(int)ExcuteType.Chars] = "按字符数分割";
            sDescription[(int)ExcuteType.Number] = "按指定份数分割";
            sDescription[(int)ExcuteType.Chapters] = "按章节分割，常用于分割小说文本，可用通配符“*”和“?”";
            sDescription[(int)ExcuteType.Regex] = "高级用法，根据正则表达式分割";
            sDescription[(int)ExcuteType.Extract] = "文本提取";
            sDescription[(int)ExcuteType.Simplified2Traditional] = "简体中文转换为繁体中文";
            sDescription[(int)ExcuteType.Traditional2Simlified] = "繁体中文转换为简体中文";
            sDescription[(int)ExcuteType.Replace] = "替换";

            // Each item is inserted at the position of its enum value, so the selected index
            // converts straight back to ExcuteType.
            toolStripComboBox1.Items.Insert((int)ExcuteType.Rows, "行数分割");
            toolStripComboBox1.Items.Insert((int)ExcuteType.Chars, "字符分割");
            toolStripComboBox1.Items.Insert((int)ExcuteType.Number, "份数分割");
            toolStripComboBox1.Items.Insert((int)ExcuteType.Chapters, "章节分割");
            toolStripComboBox1.Items.Insert((int)ExcuteType.Regex, "正则表达式分割");
            toolStripComboBox1.Items.Insert((int)(ExcuteType.Extract), "提取文本");
            toolStripComboBox1.Items.Insert((int)ExcuteType.Simplified2Traditional, "简->繁");
            toolStripComboBox1.Items.Insert((int)ExcuteType.Traditional2Simlified, "繁->简");
            toolStripComboBox1.Items.Insert((int)(ExcuteType.Replace), "替换");

            // Setting the index raises SelectedIndexChanged, whose handler reads svalue and
            // sDescription, so both arrays have to be filled before this line.
            toolStripComboBox1.SelectedIndex = 0;
            // A non-empty argument is only stored here; Form1_Load opens it once the save settings
            // and the caption are known.
            if (sfile != "")
            {
                sArg = sfile;
            }
            else
            {
                sArg = "";
            }
            // Fallback encoding until a file is opened.
            defcode = System.Text.Encoding.Default;
        }
        /// <summary>
        /// 打开指定文件，并显示在文本框中
        /// 列出前10M的文件内容，
        /// 其实文本框可以处理10M以上文本
        /// </summary>
        /// <param name="sfile"></param>
        private void openfile(string sfile)
        {
            // A missing path does nothing; sourcefile is set by the callers, not here.
            if (System.IO.File.Exists(sfile))
            {
                // The detected encoding is kept in defcode and passed to the reader, which still
                // honours a byte order mark found in the file.
                defcode = GetEncodingOfFile(sfile);
                textBox1.ReadOnly = false;
                System.IO.StreamReader sr = new System.IO.StreamReader(sfile, defcode,true);
                System.IO.FileInfo fi = new System.IO.FileInfo(sfile);
                // The length in bytes is compared with bufsize; a smaller file is read whole into
                // input and shown editable.
                if (fi.Length < bufsize)
                {
                    input = sr.ReadToEnd();
                    textBox1.Text = input;
                    bfile = false;
                }
                else
                {
                    // For a large file only the first bufsize chars are shown, read-only, and
                    // input keeps the path so the split routines read the file themselves.
                    char[] buf = new char[bufsize];
                    sr.ReadBlock(buf, 0, bufsize);
                    textBox1.ReadOnly = true;
                    textBox1.Text = new String(buf);
                    MessageBox.Show("文本太长，没有完全显示，不过可以正常分割");
                    input = sfile;
                    bfile = true;
                }
                sr.Close();
                // Puts the caret at the start so the box does not open with the text selected.
                textBox1.Select(0, 0);
                this.Text = title + "     " + sfile;
            }
        }
        /// <summary>
        /// 打开文件按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // sourcefile is set before opening so later output names derive from the chosen file.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sourcefile = openFileDialog1.FileName;
                openfile(sourcefile);
            }
        }
        /// <summary>
        /// 文本框输入限制设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Row, char and number modes feed their parameter to Convert.ToInt32, so for them keys
            // are filtered; other modes accept any text, such as patterns.
            if (toolStripComboBox1.SelectedIndex == (int)ExcuteType.Rows || toolStripComboBox1.SelectedIndex ==(int)ExcuteType.Chars || toolStripComboBox1.SelectedIndex ==(int)ExcuteType.Number)
            {
                // Setting Handled drops the key; char 8 is backspace, let through so digits can be
                // deleted.
                if (!(char.IsNumber(e.KeyChar)) && e.KeyChar!= (char)8)
                    e.Handled = true;
            }
        }
        #region Split处理函数
        //两个重要函数 writeextern writeextern 可以加写头文件，
        //写为件如果有头文件或尾文件也自动添加到分割文件中
        //分割说明：
        //可以实现所有文件格式的分割，并且FrontPage文件格式由于头文件很大
        //（估计是保存格式也保存到里面去了），导致合并出来的文件与原文件差别非常大，专门为其
        //添加了头文件和尾文件，以备合并时使用。这样，合并出来的文件和原文件相同了，可以像原
        //来一样正常使用了！
        /// <summary>
        /// 写结果，写入前去除前后空白
        /// </summary>
        /// <param name="fname"></param>
        /// <param name="swrite"></param>
        /// <returns></returns>
        private bool WriteResult(string fname, string swrite)
        {
            //将换行也去除
            swrite = swrite.Trim();
            // A blank part writes nothing and returns false; otherwise the text is appended, which
            // is why callers delete an old file of the same name first.
            if (swrite != "")
            {
                // With append true the writer creates a missing file and writes UTF-8, whatever
                // the encoding of the source.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fname, true);
                sw.Write(swrite);
                sw.Close();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 用数组方式写结果
        /// </summary>
        /// <param name="fname"></param>
        /// <param name="swrite"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private bool WriteResult(string fname,char[] swrite,int len)
        {
            // Zero or negative length means nothing was read; unlike the string overload there is
            // no trimming, so char and number splits keep whitespace at part edges.
            if (len <= 0)
                return false;
            // A write failure is reported as false instead of being thrown.
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fname, true);
                sw.Write(swrite, 0, len);
                sw.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 返回文件的字符个数
        /// </summary>
        /// <param name="fname"></param>
        /// <returns></returns>
        private int countchar(string fname)
        {
            // Counts chars after decoding with the detected encoding, so the result can differ
            // from the byte length; the file is read in blocks of bufsize and the counts summed.
            int all_count = 0;
            Encoding ec= GetEncodingOfFile(fname);
            System.IO.StreamReader sr = new System.IO.StreamReader(fname,ec, true);
            char[] buf = new char[bufsize];
            while (sr.Peek() != -1)
            {
                all_count += sr.ReadBlock(buf, 0, bufsize);
            }
            sr.Close();
            return all_count;
        }
        /// <summary>
        /// 按行分割(主函数)
        /// </summary>
        /// <param name="inputString"></param>
        private void splitwithrows(string inputString)
        {
            // An empty parameter or a count of 0 returns at once without writing any part.
            if (svalue[(int)ExcuteType.Rows] == "")
                return;
            int rows = Convert.ToInt32(svalue[(int)ExcuteType.Rows]);
            if (rows == 0)
                return;
            StringBuilder chars = new StringBuilder();
            string filename;
            int pos = 0;//当前输出文件名参数
            int row = 0;//当前行数统计

            chars = new StringBuilder();
            // Text branch: lines are collected until rows of them are gathered, and each group
            // goes to its own numbered part. Example: rows 3 and 7 lines give parts 0 and 1 with
            // three lines each and part 2 with the last line.
            if (!bfile)//文本式
            {
                System.IO.StringReader sr = new System.IO.StringReader(inputString);
                while (sr.Peek() != -1)
                {
                    // ReadLine drops the line end and \r\n is added back, so both \n and \r\n
                    // endings come out as \r\n.
                    chars.Append(sr.ReadLine() + "\r\n");
                    row++;
                    if (row == rows)
                    {
                        filename = getsavefname(sourcefile, pos);
                        // WriteResult appends, so an old file of the same name is deleted before
                        // header, body and footer are written, in that order.
                        if (System.IO.File.Exists(filename))
                            System.IO.File.Delete(filename);
                        writeextern(filename, m_strFieFor);
                        // The string overload trims the part, so blank lines at the edges of each
                        // group are dropped; a group of only blank lines gets no body, though
                        // header and footer still go in.
                        WriteResult(filename, chars.ToString());
                        writeextern(filename, m_strFieEnd);
                        chars = new StringBuilder();
                        row = 0;
                        pos++;
                    }
                }
                //写入最后的部分
                if (row != 0)
                {
                    filename = getsavefname(sourcefile, pos);
                    if (System.IO.File.Exists(filename))
                        System.IO.File.Delete(filename);
                    writeextern(filename, m_strFieFor);
                    WriteResult(filename, chars.ToString());
                    writeextern(filename, m_strFieEnd);
                }
                sr.Close();
                return;
            }
            //文件式
            Encoding ec= GetEncodingOfFile(inputString);
            // File branch: one writer stays open for the current part and lines are copied as
            // read, each ended by WriteLine; nothing is trimmed here.
            System.IO.StreamReader sr1 = new System.IO.StreamReader(inputString, ec, true);
            pos = 0;
            row = 0;
            filename = getsavefname(sourcefile, pos);
            if (System.IO.File.Exists(filename))
            {
                System.IO.File.Delete(filename);
            }
            writeextern(filename, m_strFieFor);
            // The header goes in before this writer opens for appending, so the lines follow it.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(filename, true);
            while (sr1.Peek() != -1)
            {
                string iString = sr1.ReadLine();
                sw.WriteLine(iString);
                row++;
                // A new part is started only when another line follows, as in the text branch.
                if (row == rows && sr1.Peek() != -1)
                {
                    // The writer is closed before the footer is appended, since writeextern opens
                    // the same file with a writer of its own.
                    sw.Close();
                    writeextern(filename, m_strFieEnd);
                    pos++;
                    filename = getsavefname(sourcefile, pos);
                    if (System.IO.File.Exists(filename))
                    {
                        System.IO.File.Delete(filename);
                    }
                    writeextern(filename, m_strFieFor);
                    sw = new System.IO.StreamWriter(filename, true);
                    row = 0;
                }
            }
            // The last part gets its footer even when it holds fewer than rows lines.
            sw.Close();
            writeextern(filename, m_strFieEnd);
            sr1.Close();
        }
        #region 按字符分割
        /// <summary>
        /// 按字符分割
        /// </summary>
        /// <param name="inputString"></param>
        private void splitwithchars(string inputString)
        {
            // An empty parameter returns without writing anything.
            if (svalue[(int)ExcuteType.Chars] == "")
                return;
            int len = 0;
            if (!bfile)
                len = inputString.Length;
            else
                len = countchar(inputString);
            // From here len is the part size in chars taken from the parameter; a value of 0
            // returns.
            len = Convert.ToInt32(svalue[(int)ExcuteType.Chars]);
            if (len == 0)
                return;
            string filename;
            // A part is read as all_count blocks of sind chars plus one block of remain_count, so
            // no block exceeds bufsize. Example: len 25,000,000 gives sind 10,485,760, all_count 2
            // and remain_count 4,028,480; len 100 gives sind 100, all_count 1 and remain_count 0.
            int sind = bufsize;
            if (len < bufsize)
                sind = len;
            char[] inputc = new char[sind];
            int all_count = len / sind;//总共可以读多少次
            int remain_count = len % sind;//读尽后剩下多少
            int filepos = 0;//表示当前读取文件位置
            if (!bfile)
            {
                //文本式
                System.IO.StringReader sr = new System.IO.StringReader(inputString);
                // Each round makes one part until the reader is empty; a 250-char text with len
                // 100 gives parts of 100, 100 and 50 chars. Reads past the end return 0, which
                // WriteResult ignores.
                while (sr.Peek() != -1)
                {
                    filename = getsavefname(sourcefile, filepos);
                    if (System.IO.File.Exists(filename))
                        System.IO.File.Delete(filename);
                    writeextern(filename, m_strFieFor);
                    len = 0;
                    for (int n = 0; n < all_count; n++)
                    {
                        len = sr.Read(inputc, 0, sind);
                        WriteResult(filename, inputc, len);
                    }
                    len = sr.Read(inputc, 0, remain_count);
                    WriteResult(filename, inputc, len);
                    writeextern(filename, m_strFieEnd);
                    filepos++;
                }
                sr.Close();
                return;
            }
            //文件式
            Encoding ec= GetEncodingOfFile(inputString);
            System.IO.StreamReader sr1 = new System.IO.StreamReader(inputString,ec,true);
            filepos = 0;
            // Same loop over the decoded file stream, so part sizes count chars, not bytes.
            while (sr1.Peek() != -1)
            {
                filename = getsavefname(sourcefile, filepos);
                if (System.IO.File.Exists(filename))
                    System.IO.File.Delete(filename);
                writeextern(filename, m_strFieFor);
                len = 0;
                for (int n = 0; n < all_count; n++)
                {
                    len = sr1.Read(inputc, 0, sind);
                    WriteResult(filename, inputc, len);

                }
                len = sr1.Read(inputc, 0, remain_count);
                WriteResult(filename, inputc, len);
                writeextern(filename, m_strFieEnd);
                filepos++;
            }
            sr1.Close();
        }
        #endregion
        #region 按份数分割
        /// <summary>
        /// 按指定份数分割
        /// </summary>
        /// <param name="inputString"></param>
        private void splitwithnumber(string inputString)
        {
            if (svalue[(int)ExcuteType.Number] == "")
                return;
            int len = 0;
            int all_len;
            // The total is counted in chars, from the string or by decoding the whole file with
            // countchar.
            if (!bfile)
                all_len = inputString.Length;
            else
                all_len = countchar(inputString);
            int num = Convert.ToInt32(svalue[(int)ExcuteType.Number]);
            // Asking for more parts than there are chars, e.g. 20 parts of a 15-char text, is
            // refused with a message before anything is written.
            if (num > all_len)
            {
                MessageBox.Show("文章太小或分割数太多，不须要分割");
                return;
            }
            // A count of 0 returns here, before the division below.
            if (num == 0)
                return;
            int sind = bufsize;
            // Example: all_len 1005 and num 10 give strSize 100, sind 100, all_count 1 and
            // remain_count 0. Each of the 10 parts takes 100 chars, and the last one also gets the
            // 5 leftover chars.
            int strSize = all_len / num;//每个文件的长度
            if (strSize < sind)
                sind = strSize;

            string filename;//保存的文件名
            // strSize is broken into reading blocks as in splitwithchars, so each part takes
            // exactly strSize chars apart from the leftovers added to the last.
            int all_count = strSize / sind;
            int remain_count = strSize % sind;
            char[] inputc = new char[sind];
            int pos = 0;
            if (!bfile)
            {
                System.IO.StringReader sr = new System.IO.StringReader(inputString);
                filename = getsavefname(sourcefile, pos);
                pos = 0;
                for (pos = 0; pos < num; pos++)
                {
                    filename = getsavefname(sourcefile, pos);
                    if (System.IO.File.Exists(filename))
                        System.IO.File.Delete(filename);
                    writeextern(filename, m_strFieFor);
                    len = 0;
                    for (int n = 0; n < all_count; n++)
                    {
                        len = sr.Read(inputc, 0, sind);
                        WriteResult(filename, inputc, len);
                    }
                    len = sr.Read(inputc, 0, remain_count);
                    WriteResult(filename, inputc, len);
                    // Every part but the last gets its footer now.
                    if (pos != num - 1)
                    {
                        writeextern(filename, m_strFieEnd);
                    }
                }
                // The num parts together hold num * strSize chars, so the all_len % num chars left
                // over are read to the end, in blocks of at most sind chars. They go into the last
                // part, which is why its footer was held back above.
                while ((len = sr.Read(inputc, 0, sind)) > 0)
                {
                    WriteResult(filename, inputc, len);
                }
                writeextern(filename, m_strFieEnd);
                sr.Close();
                return;
            }

            //文件式
            Encoding ec= GetEncodingOfFile(inputString);
            // The file branch mirrors the text branch over the decoded stream, with a read buffer
            // of bufsize.
            System.IO.StreamReader sr1 = new System.IO.StreamReader(inputString, ec, true, bufsize);
            filename = getsavefname(sourcefile, pos);
            pos = 0;
            for (pos = 0; pos < num; pos++)
            {
                filename = getsavefname(sourcefile, pos);
                if (System.IO.File.Exists(filename))
                    System.IO.File.Delete(filename);
                writeextern(filename, m_strFieFor);
                len = 0;
                //write file
                for (int n = 0; n < all_count; n++)
                {
                    len = sr1.Read(inputc, 0, sind);
                    WriteResult(filename, inputc, len);
                }
                len = sr1.Read(inputc, 0, remain_count);
                WriteResult(filename, inputc, len);
                if (pos != num - 1)
                {
                    writeextern(filename, m_strFieEnd);
                }
            }
            // As in the text branch, the leftover chars go into the last part before its footer.
            while ((len = sr1.Read(inputc, 0, sind)) > 0)
            {
                WriteResult(filename, inputc, len);
            }
            writeextern(filename, m_strFieEnd);
            sr1.Close();
        }
        #endregion
        #region 按章节分割
        /// <summary>
        /// Turns the chapter pattern into a regular expression and leaves the splitting to
        /// splitwithRegex.
        /// </summary>
        private void splitwithchapters(string inputString)
        {
            if (svalue[(int)ExcuteType.Chapters] == "")
                return;
            //将*和?换为正则表达式
            string sRegex = svalue[(int)ExcuteType.Chapters];
            // Each * becomes .+ and each ? becomes .?, so the default 第*章 becomes 第.+章; other
            // regex characters in the pattern keep their regex meaning.
            sRegex = sRegex.Replace("*", ".+");
            sRegex = sRegex.Replace("?", ".?");
            splitwithRegex(inputString, sRegex);
        }
        #endregion
        #region 按正则表达式分割
        /// <summary>
        /// 按正则表达式分割
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="sRegex"></param>
        private void splitwithRegex(string inputString, string sRegex)
        {
            // An empty pattern does nothing; an invalid one makes the Regex constructor throw,
            // which a single run reports in backgroundWorker1_RunWorkerCompleted and a batch logs
            // in the box.
            if (sRegex == "")
                return;

            System.Text.RegularExpressions.Regex r;
            System.Text.RegularExpressions.Match m;
            int iFile = 0;
            r = new System.Text.RegularExpressions.Regex(sRegex);
            iFile = 0;
            int iStart = 0;//每个循环的开始地址，用于截取字符串
            // Text branch: each match starts a new part and the text before it closes the previous
            // one. Example: a preface line, then a line 第1章, then a line 第2章 give part 0 with the
            // preface, part 1 from the first heading, and part 2, written after the loop, from the
            // second heading to the end.
            if (!bfile)
            {
                //文本式
                for (m = r.Match(inputString); m.Success; m = m.NextMatch())
                {
                    // When the text begins with a match, the first part is empty: WriteResult
                    // writes nothing, but iFile still advances, so the numbering of real parts
                    // starts at 1.
                    int iLength = m.Index - iStart;
                    string sf = inputString.Substring(iStart, iLength);
                    iStart = m.Index;
                    string filename = getsavefname(sourcefile, iFile);
                    if (System.IO.File.Exists(filename))
                        System.IO.File.Delete(filename);
                    writeextern(filename, m_strFieFor);
                    WriteResult(filename, sf);
                    writeextern(filename, m_strFieEnd);
                    iFile++;
                }
                //写入最后一部分
                string s = inputString.Substring(iStart, inputString.Length - iStart);
                string ss = getsavefname(sourcefile, iFile);
                if (System.IO.File.Exists(ss))
                    System.IO.File.Delete(ss);
                writeextern(ss, m_strFieFor);
                WriteResult(ss, s);
                writeextern(ss, m_strFieEnd);
                return;
            }
            //文件式
            Encoding ec= GetEncodingOfFile(inputString);
            // File branch: the file is read in chunks of bufsize chars, each joined to the text
            // carried from the previous chunk and matched as one string, tmp.
            System.IO.StreamReader sr = new System.IO.StreamReader(inputString, ec, true, bufsize);
            char[] buffer = new char[bufsize];
            char[] prebuffer = new char[bufsize];//处理后留下的剩余部分
            int presize = 0;//上次留下剩余部分的长度
            string tmp;
            iFile = 0;//匹配单元的序数
            do
            {
                StringBuilder builder = new StringBuilder();
                iStart = 0;//每个循环的开始位置
                // ReadBlock fills the buffer unless the file ends, so i is the number of new chars
                // in this round.
                int i = sr.ReadBlock(buffer, 0, bufsize);
                if (presize > 0)
                {
                    builder.Append(prebuffer, 0, presize);
                }
                builder.Append(buffer, 0, i);
                tmp = builder.ToString();
                for (m = r.Match(tmp); m.Success; m = m.NextMatch())
                {
                    i = m.Index - iStart;
                    // A match at the start of tmp, as when carried text begins at a heading,
                    // writes nothing and does not advance iFile, unlike the text branch.
                    if (i > 0)
                    {
                        string s = tmp.Substring(iStart, i);
                        string ss = getsavefname(sourcefile, iFile);
                        if (System.IO.File.Exists(ss))
                            System.IO.File.Delete(ss);
                        writeextern(ss, m_strFieFor);
                        WriteResult(ss, s);
                        writeextern(ss, m_strFieEnd);
                        iFile++;
                    }
                    iStart = m.Index;
                }
                //剩余部分处理
                if (tmp.Length - iStart - m.Length < 1024 * 1024)
                    presize = tmp.Length - iStart - m.Length;
                else
                {
                    // After the loop m is the failed match, and a failed match has Length 0, so
                    // the tail is everything from the last heading to the end of tmp. A tail under
                    // 1 MiB is carried whole into the next round, so a heading cut by the chunk
                    // boundary can still match there. A longer tail keeps only its last 1 MiB, and
                    // the text before that is written out now as a part of its own. The carried
                    // 1 MiB then starts the next part, also when it is the last one.
                    presize = 1024 * 1024;
                    // Example: a 3 MiB tail writes its first 2 MiB as a part here, carries the
                    // last 1 MiB, and iStart moves to the start of the carried text.
                    if ((tmp.Length - iStart - presize) > 0)
                    {
                        string s = tmp.Substring(iStart, tmp.Length - iStart - presize);
                        string ss = getsavefname(sourcefile, iFile);
                        if (System.IO.File.Exists(ss))
                            System.IO.File.Delete(ss);
                        writeextern(ss, m_strFieFor);
                        WriteResult(ss, s);
                        writeextern(ss, m_strFieEnd);
                        iFile++;
                        iStart = tmp.Length - presize;
                    }
                }
                // The carried text is the last presize chars of tmp, copied before the next chunk
                // is read.
                prebuffer = tmp.Substring(tmp.Length - presize).ToCharArray();
            }
            while (sr.Peek() != -1);

            //写入最后一部分
            string sLastPart = tmp.Substring(iStart, tmp.Length - iStart);
            // The final part runs from the last heading seen in the last tmp, or from the start of
            // the carried text, to its end.
            string sLastFile = getsavefname(sourcefile, iFile);
            if (System.IO.File.Exists(sLastFile))
                System.IO.File.Delete(sLastFile);
            writeextern(sLastFile, m_strFieFor);
            WriteResult(sLastFile, sLastPart);
            writeextern(sLastFile, m_strFieEnd);
            sr.Close();
        }
        #endregion
        #endregion
        #region 线程工作函数
        /// <summary>
        /// isWork is set first so toolStripButton2_Click knows a run is active; the toolbar stays
        /// disabled until backgroundWorker1_RunWorkerCompleted enables it.
        /// </summary>
        private void dowork()
        {
            isWork = true;
            toolStrip1.Enabled = false;
            backgroundWorker1.RunWorkerAsync();
        }
        #endregion
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // An editable box is the source text, so any edits the user made are what gets
            // processed. It is text, not a path, also after a batch that ended on a large file.
            if (!textBox1.ReadOnly)
            {
                input = textBox1.Text;
                bfile = false;
            }
            // Replace mode asks for find and replace text first; cancelling that dialog returns
            // without starting the worker.
            if (!isWork)
            {
                if (toolStripComboBox1.SelectedIndex == (int)ExcuteType.Replace && !askreplace())
                    return;
                dowork();
                toolStripButton2.Text = "取消";
                toolStripButton2.ToolTipText = "停止执行，真的会停止的哦！";
            }
            else
            {
                // While a run is active, the click asks the worker to cancel instead.
                backgroundWorker1.CancelAsync();
            }
        }
        /// <summary>
        /// 拖拽进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; the Link effect lets Form1_DragDrop receive them.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// 完成拖拽事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            string[] FileList = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only the first of several dropped files is opened.
            sourcefile = FileList.GetValue(0).ToString();
            openfile(sourcefile);
        }
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            strSetFile = System.IO.Path.Combine(Application.StartupPath, "splitset.xml");
            // ReadSet fills the save folder, name template, header and footer files and batch
            // patterns through out parameters.
            FormSet.ReadSet(strSetFile, out m_strSave, out m_strName, out m_strFieFor, out m_strFieEnd, out m_strTextTpye);
            if (m_strSave == "")
                m_strSave = System.IO.Path.Combine(System.IO.Directory.GetDirectoryRoot(Environment.SystemDirectory), "TXTSPLIT");
            // The caption is captured before any file is opened, because openfile appends the path
            // to it.
            title = this.Text;
            // A readme.txt next to the program is shown as the start text, read with defcode;
            // otherwise a built-in notice naming the save folder is shown.
            string sdoc = System.IO.Path.Combine(Application.StartupPath, "readme.txt");
            if (System.IO.File.Exists(sdoc))
            {
                System.IO.StreamReader sr_t = new System.IO.StreamReader(sdoc, defcode);
                string sDoc= sr_t.ReadToEnd();
                sr_t.Close();
                textBox1.Text = sDoc;
            }
            else
            {
                textBox1.Text = "    这是一个操作简单，功能强大的文本文件处理工具，包括文件分割、合并，繁简转换，编码格式转换等。\r\n分割好的文件在" + m_strSave + "目录下。可在“分割设置”中设置。\r\n作者：quanofen\r\nEmail：author@mail.example\r\n网址：阿海软件园（www.obnovex.example）";
            }
            // Default source name, so splits of typed text are named after new.txt.
            sourcefile = System.IO.Path.Combine(m_strSave, "new.txt");
            textBox1.Select(0, 0);
            // The save folder is created up front so writing parts does not fail on a missing
            // directory.
            if (!System.IO.Directory.Exists(m_strSave))
                System.IO.Directory.CreateDirectory(m_strSave);
            // The command-line file opens last, after the settings and the caption are ready.
            if (sArg != "")
            {
                sourcefile = sArg;
                openfile(sourcefile);
            }
        }
        /// <summary>
        /// 打开文件菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sourcefile = openFileDialog1.FileName;
                openfile(sourcefile);
            }
        }
        /// <summary>
        /// 退出菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 关于菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }
        /// <summary>
        /// 选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboboxSelectedChanged(object sender, EventArgs e)
        {
            // Loads the stored parameter of the newly chosen mode into the box and its description
            // into label1; the index doubles as an ExcuteType value.
            toolStripTextBox1.Text = svalue[toolStripComboBox1.SelectedIndex];
            label1.Text = sDescription[toolStripComboBox1.SelectedIndex];
        }
        /// <summary>
        /// 文本框离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            // Stores edits under the selected mode's index; the split routines read svalue, so a
            // new value counts once the box loses focus, while myExtract reads the box itself.
            svalue[toolStripComboBox1.SelectedIndex] = toolStripTextBox1.Text;
        }
        /// <summary>
        /// 打开主页菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HomepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the program's web address with the system's default handler.
            System.Diagnostics.Process.Start("http://www.obnovex.example");
        }
        /// <summary>
        /// 打开帮助文件README.TXT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The relative name resolves against the current directory; Process.Start opens the
            // file with the program associated with its type.
            if (System.IO.File.Exists("readme.txt"))
            {
                System.Diagnostics.Process.Start("readme.txt");
            }
        }
        #region 实现正则表达式的提取文本
        /// <summary>
        /// 实现正则表达式的提取文本过程
        /// </summary>
        /// <param name="inputString"></param>
        private void myExtract(string inputString)
        {
            System.Text.RegularExpressions.Regex r;
            System.Text.RegularExpressions.Match m;
            // Runs on the worker thread, so the pattern is read from the toolbar box through
            // Invoke.
            string sRegex = (string)Invoke(new Func<string>(() => toolStripTextBox1.Text));
            r = new System.Text.RegularExpressions.Regex(sRegex);
            // A file of bufsize or more comes as its path, and its text is read here.
            string input = bfile ? System.IO.File.ReadAllText(inputString, GetEncodingOfFile(inputString)) : inputString;
            // Splitting on \n leaves any \r at the end of a line, and k below is the 1-based line
            // number.
            string[] sArr = input.Split('\n');
            string line;
            StringBuilder sb = new StringBuilder();
            char[] delimiters = new char[] { '\"', ' ', '\t' };
            for (int i = 0; i < sArr.Length; i++)
            {
                line = "";
                int k = i + 1;
                for (m = r.Match(sArr[i]); m.Success; m = m.NextMatch())
                {
                    // Matches of two chars or fewer are skipped, such as an empty pair of quotes.
                    if (m.Value.Length > 2)
                    {
                        sb.Append(sourcefile + "  " + k.ToString("D6") + " ");//写入文件名
                        // Quotes, spaces and tabs are trimmed from both ends, then any other
                        // whitespace.
                        line = m.Value.Trim(delimiters);//去掉前后的双引号
                        line = line.Trim();
                        sb.Append("\t" + line + "\r\n");
                    }
                }
            }
            // Results are appended to the box, so in batch mode they collect under the start
            // message for every file.
            Invoke(new MethodInvoker(() => textBox1.Text += sb.ToString()));
        }
        #region TraditionalSimplified chinese conversion
        //VB 函数，专类于转换汉字繁简体转换工具
        /// <summary>
        /// 繁体到简体转换
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Traditional2Simplified(string str)
        {
            // The Visual Basic runtime's StrConv converts the whole string in one call.
            return (Strings.StrConv(str, VbStrConv.SimplifiedChinese, 0));
        }
        /// <summary>
        /// 简体到繁体转换
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Simplified2Traditional(string str)
        {
            return (Strings.StrConv(str, VbStrConv.TraditionalChinese, 0));
        }
        #endregion
        #endregion
        /// <summary>
        /// 按键处理事件，可以实现全选，切换是否自动换行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    // Ctrl+A selects all the text.
                    case Keys.A://全选
                        textBox1.SelectAll();
                        break;
                    // Ctrl+W flips WordWrap, which the designer starts as off.
                    case Keys.W://是否自动换行
                        if (!textBox1.WordWrap)
                            textBox1.WordWrap = true;
                        else
                            textBox1.WordWrap = false;
                        break;
                }
            }
        }
        /// <summary>
        /// 保存文本到指定文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtnSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A StreamWriter built from a path writes UTF-8 and overwrites the file, so the
                // saved text can end up in another encoding than the one it was opened with.
                System.IO.StreamWriter sw_t = new System.IO.StreamWriter(saveFileDialog1.FileName);
                sw_t.Write(textBox1.Text);
                sw_t.Close();
            }
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 设置菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonSet_Click(object sender, EventArgs e)
        {
            //设置
            FormSet fs = new FormSet();
            // Settings are reloaded from strSetFile only when the dialog returns OK, and a new
            // save folder is created if it is missing.
            if (fs.ShowDialog() == DialogResult.OK)
            {
                FormSet.ReadSet(strSetFile, out m_strSave, out m_strName, out m_strFieFor, out m_strFieEnd, out m_strTextTpye);
                if (!System.IO.Directory.Exists(m_strSave))
                    System.IO.Directory.CreateDirectory(m_strSave);
            }
        }
        /// <summary>
        /// 将文本保存为参数指定的文件名
        /// </summary>
        /// <param name="fname"></param>
        /// <param name="swrite"></param>
        private void savefiles(string fname, string swrite)
        {
            // Writes header, text and footer through one writer and replaces any existing file,
            // unlike the appending helpers.
            System.IO.StreamWriter sws = new System.IO.StreamWriter(fname);
            writeextern(sws, m_strFieFor);
            sws.Write(swrite);
            writeextern(sws, m_strFieEnd);
            sws.Close();
        }
        /// <summary>
        /// 从头文件输出字符串，用于输出固定的文件头，这里是方便文件组合用
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="fname"></param>
        private void writeextern(System.IO.StreamWriter sw, string fname)
        {
            // Copies the whole header or footer file, read with Encoding.Default, into an open
            // writer; a missing file or an empty setting adds nothing.
            if (System.IO.File.Exists(fname))
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(fname, Encoding.Default);
                string s = sr.ReadToEnd();
                sr.Close();
                sw.Write(s);
            }
        }
        /// <summary>
        /// 从文件输出字符串，用于输出固定的文件头，这里是方便文件组合用
        /// </summary>
        /// <param name="fwrite"></param>
        /// <param name="fname"></param>
        private void writeextern(string fwrite, string fname)
        {
            // Same copy, but appended to the file named by fwrite through its own writer, which is
            // why callers close their writer on that file first.
            if (System.IO.File.Exists(fname))
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(fname, Encoding.Default);
                string s = sr.ReadToEnd();
                sr.Close();

                System.IO.StreamWriter sw = new System.IO.StreamWriter(fwrite, true);
                sw.Write(s);
                sw.Close();
            }
        }
        /// <summary>
        /// 保存文件名生成函数
        /// </summary>
        /// <param name="fname">原文件长文件名或文件内容</param>
        /// <param name="pos">当前第？</param>
        /// <returns></returns>
        private string getsavefname(string fname, int pos)
        {
            string saveFile;
            string strpath;
            strpath = m_strSave;
            // With a template, [FILE] and (*) are replaced; e.g. template [FILE]-(*).txt, source
            // book.txt and pos 3 give book-00000003.txt in the save folder. A template without (*)
            // gives every part the same name.
            if (m_strName != "")
            {
                saveFile = m_strName.Replace("[FILE]", System.IO.Path.GetFileNameWithoutExtension(fname));
                saveFile = saveFile.Replace("(*)", pos.ToString("D8"));
                saveFile = System.IO.Path.Combine(strpath, saveFile);
            }
            else
            {
                // Without a template, the name is the source name, an underscore and the
                // eight-digit part number, plus .txt; e.g. C:\temp with book.txt and pos 3 gives
                // C:\temp\book_00000003.txt. A negative pos, as myReplace passes, leaves the
                // number out.
                saveFile = System.IO.Path.Combine(strpath, System.IO.Path.GetFileNameWithoutExtension(fname));
                if (pos >= 0)
                {
                    saveFile += "_" + pos.ToString("D8");
                }
                saveFile += ".txt";
            }
            return saveFile;
        }
        /// <summary>
        /// 识别文件编码
        /// 先检查文件特征头(BOM)，没有则用Mozilla的编码识别(NChardet)识别文本其余文件
        /// Note that some BOMs match others in the list so we have to check all of them. For example the UTF32LE BOM is a superset
        /// of the UTF16LE BOM, so UTF32LE is checked inside the UTF16LE check.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private Encoding GetEncodingOfFile(string filename)
        {
            int iread;
            long len = 4096L ;
            byte[] bytefile;
            using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                // The BOM is looked for in the first 4096 bytes at most. iread is the count
                // actually read.
                len = fs.Length < 4096 ? fs.Length  : 4096;
                bytefile = new byte[len];
                iread = fs.Read(bytefile, 0, bytefile.Length);
            }
            // EF BB BF is the UTF-8 byte order mark; the test needs at least three bytes.
            if (bytefile.Length > 2 && bytefile[0] == 0xef && bytefile[1] == 0xbb && bytefile[2] == 0xbf)
                return Encoding.UTF8;
            // FF FE begins both the UTF-16 LE and the UTF-32 LE marks, so two following zero bytes
            // select UTF-32.
            if (bytefile.Length >= 2 && bytefile[0] == 0xff && bytefile[1] == 0xfe)
            {
                if (bytefile.Length >= 4 && bytefile[2] == 0 && bytefile[3] == 0)
                    return Encoding.UTF32;
                return Encoding.Unicode;
            }
            // FE FF marks big-endian UTF-16.
            if (bytefile.Length >= 2 && bytefile[0] == 0xfe && bytefile[1] == 0xff)
                return Encoding.BigEndianUnicode;
            // 00 00 FE FF marks big-endian UTF-32; files shorter than two bytes, empty ones
            // included, fall back to defcode.
            if (bytefile.Length >= 4 && bytefile[0] == 0 && bytefile[1] == 0 && bytefile[2] == 0xfe && bytefile[3] == 0xff)
                return Encoding.GetEncoding("UTF-32BE");
            else if (bytefile.Length < 2)
                return defcode;
            else//无BOM文件头读取
            {
                if (!bsmart)
                    return Encoding.Default;
                {
                    MyCharsetDetectionObserver cdo = new MyCharsetDetectionObserver();
                    {
                        NChardet.Detector det = new NChardet.Detector();
                        det.Init(cdo);
                        // While the bytes are pure 7-bit, the file is read on block by block, so
                        // the detector gets the first block that is not. A file that is 7-bit to
                        // its end is reported as ASCII without running the detector.
                        using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            while (det.isAscii(bytefile, iread) && (iread = fs.Read(bytefile, 0, bytefile.Length)) > 0)
                            {
                            }
                        }
                        if (iread == 0)
                            return Encoding.ASCII;
                        // The detector sees only the block that stopped the loop; after DoIt and
                        // Done, cdo.Charset holds the name it reported, if any.
                        det.DoIt(bytefile, iread, false);
                        det.Done();
                        // No reported name falls back to defcode; otherwise the name is looked up
                        // with Encoding.GetEncoding.
                        if (string.IsNullOrEmpty(cdo.Charset))
                            return defcode;
                        else
                            return Encoding.GetEncoding(cdo.Charset);
                    }
                }
            }
        }

        /// <summary>
        /// 休闲游戏按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://un.xiaoi.com/s/obnovex/?src=builtin"); 
        }
        /// <summary>
        /// 休闲游戏菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://un.xiaoi.com/s/obnovex/?src=builtin"); 
        }
        /// <summary>
        /// 读文件，首先判断是否为BUFSIZE以上文件
        /// </summary>
        /// <param name="sfile"></param>
        private void readfile(string sfile)
        {
            // Called from the worker for each batch file; it sets input and bfile as openfile does
            // but shows nothing, and only ReadOnly is touched, on the UI thread.
            Invoke(new MethodInvoker(() => textBox1.ReadOnly = false));
            System.IO.FileInfo fi = new System.IO.FileInfo(sfile);//为批处理准备
            // A file below bufsize bytes is decoded whole into input; otherwise input keeps the
            // path for the file branches.
            if (fi.Length < bufsize)
            {
                Encoding ec= GetEncodingOfFile(sfile);
                System.IO.StreamReader sr_t = new System.IO.StreamReader(sfile,ec,true);
                input = sr_t.ReadToEnd();
                sr_t.Close();
                bfile = false;
            }
            else//大文件
            {
                input = sfile;
                bfile = true;
            }
        }
        /// <summary>
        /// 批处理，只须让目录指向为文件夹，其余工作交给线程处理
        /// </summary>
        private void batfile()
        {
            // Uses its own folder dialog without the new-folder button; cancelling leaves bbat
            // false and starts nothing.
            FolderBrowserDialog folderBrowserDialog2 = new FolderBrowserDialog();
            folderBrowserDialog2.Description = "请选择一个文件夹";
            folderBrowserDialog2.ShowNewFolderButton = false;//不能创建目录
            bsubfolder = true;//批处理是否包寒子目录
            if (folderBrowserDialog2.ShowDialog() == DialogResult.OK)
            {
                // bbat has to be set before dowork so that DoWork takes the batch branch.
                bbat = true;
                m_folder = folderBrowserDialog2.SelectedPath;
                dowork();
            }
        }
        /// <summary>
        /// 批处理按钮动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Only modes that read input run per file; the two conversion modes work on the box
            // text and only show a message, and Replace asks for its strings before the folder is
            // chosen.
            ExcuteType em = (ExcuteType)toolStripComboBox1.SelectedIndex;
            switch (em)
            {
                case ExcuteType.Rows:
                case ExcuteType.Chars:
                case ExcuteType.Number:
                case ExcuteType.Chapters:
                case ExcuteType.Regex:
                case ExcuteType.Extract:
                    batfile();
                    break;
                case ExcuteType.Simplified2Traditional:
                case ExcuteType.Traditional2Simlified:
                    MessageBox.Show("此功能在扩展功能中!");
                    break;
                case ExcuteType.Replace:
                    if (askreplace())
                        batfile();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 替换前输入查找、替换的内容，执行和批量处理都用它
        /// </summary>
        /// <returns>取消时为false，不再替换</returns>
        private bool askreplace()
        {
            // Copies the dialog's four values into the fields ReplaceText reads later; on cancel
            // those fields keep their previous values.
            Form_Replace f = new Form_Replace();
            if (f.ShowDialog() == DialogResult.OK)
            {
                sFind = f.Find;
                sReplace = f.Replace;
                bCase = f.Case;
                bRegex = f.Regex;
                return true;
            }
            return false;
        }
        private void working()
        {
            // working() runs on the worker thread, so the controls are read and written through
            // Invoke on the thread that made them.
            ExcuteType em = (ExcuteType)Invoke(new Func<int>(() => toolStripComboBox1.SelectedIndex));
            string text;
            switch (em)
            {
                // Split and extract modes read input and bfile, set by toolStripButton2_Click,
                // openfile or readfile before the worker starts.
                case ExcuteType.Rows:
                    splitwithrows(input);
                    break;
                case ExcuteType.Chars:
                    splitwithchars(input);
                    break;
                case ExcuteType.Number:
                    splitwithnumber(input);
                    break;
                case ExcuteType.Chapters:
                    splitwithchapters(input);
                    break;
                case ExcuteType.Regex:
                    // Regex mode takes its pattern from svalue as it stands, while Chapters first
                    // translates its wildcards.
                    splitwithRegex(input, svalue[(int)ExcuteType.Regex]);
                    break;
                case ExcuteType.Extract:
                    myExtract(input);
                    break;

                case ExcuteType.Simplified2Traditional:
                    // The conversions read and write the box, not input, so for a large file only
                    // the displayed part is converted.
                    text = Simplified2Traditional((string)Invoke(new Func<string>(() => textBox1.Text)));
                    Invoke(new MethodInvoker(() => textBox1.Text = text));
                    break;
                case ExcuteType.Traditional2Simlified:
                    text = Traditional2Simplified((string)Invoke(new Func<string>(() => textBox1.Text)));
                    Invoke(new MethodInvoker(() => textBox1.Text = text));
                    break;
                case ExcuteType.Replace:
                    myReplace(input);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 此为线程工作函数，可以根据设置来分割文件
        /// 如果是批处理则根据文件类型进行过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // A single run handles the current input once and returns.
            if (!bbat)//正常
            {
                working();
                return;
            }
            //批处理
            string s = m_strTextTpye;
            string[] sFilter;
            char[] spl = { '|' };
            // The configured types are split on |, e.g. *.txt|*.htm gives two search patterns,
            // searched in turn; a file matching two patterns is processed twice.
            sFilter = s.Split(spl);//分解为类型
            System.IO.SearchOption searchOption;
            if (bsubfolder)
                searchOption = System.IO.SearchOption.AllDirectories;
            else
                searchOption = System.IO.SearchOption.TopDirectoryOnly;
            Invoke(new MethodInvoker(() => textBox1.Text = "批处理开始\r\n"));
            string sFname;
            foreach (string sFilterString in sFilter)
            {
                // Reset per pattern, so an error message names the file being processed, or
                // nothing when the search itself failed.
                sFname = "";
                try
                {
                    // An error in one pattern, from the search or from a file, ends that pattern's
                    // loop; it is logged in the box and the next pattern still runs.
                    string[] files = System.IO.Directory.GetFiles(m_folder, sFilterString, searchOption);
                    foreach (string file in files)//处理文件
                    {
                        sFname = file;
                        // readfile loads input and sourcefile is set afterwards, so getsavefname
                        // names the parts after this file.
                        readfile(file);//input变量转移过来的
                        sourcefile = file;
                        working();
                        // label1 shows the file just finished and the box is repainted.
                        Invoke(new MethodInvoker(() =>
                        {
                            label1.Text = file;
                            textBox1.Update();
                        }));
                    }
                }
                catch (Exception er)
                {
                    Invoke(new MethodInvoker(() => textBox1.Text += "错误：" + sFname + "  " + er.Message + "\r\n"));
                }
            }
            Invoke(new MethodInvoker(() => textBox1.Text += "批处理完成\r\n"));
            // Clearing bbat makes the next run a single one again; ReportProgress makes
            // backgroundWorker1_ProgressChanged repaint the box.
            bbat = false;//告诉线程已经批处理完了
            backgroundWorker1.ReportProgress(0);//结束
        }
        /// <summary>
        /// 线程工作完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            string message;
            // Cancellation is checked first, then an exception thrown inside DoWork, then success.
            if (e.Cancelled)
            {
                message = "已取消";
            }
            else if (e.Error != null)
            {
                message = String.Format("错误：{0}，任务取消", e.Error.Message);
            }
            else
            {
                message = "完成";
            }
            // Resets what dowork set, so the button and toolbar are usable again before the
            // message box appears.
            isWork = false;
            toolStrip1.Enabled = true;
            toolStripButton2.Text = "执行";
            toolStripButton2.ToolTipText = "开始工作。虽然我是蜗牛，但是我很快！";
            MessageBox.Show(message);
        }
        /// <summary>
        /// 用IE打开分割后的文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // An existing sourcefile is shown directly; otherwise the box text is written to a new
            // temp file, which is shown instead.
            if (System.IO.File.Exists(sourcefile))
            {
                // The executable is started with the path as its argument.
                Process.Start("\"IEXPLORE.EXE\"", sourcefile);
            }
            else
            {
                string file = Microsoft.VisualBasic.FileIO.FileSystem.GetTempFileName();
                System.IO.StreamWriter sw_t = new System.IO.StreamWriter(file);
                sw_t.Write(textBox1.Text);
                sw_t.Close();
                Process.Start("\"IEXPLORE.EXE\"", file);
            }
        }
        /// <summary>
        ///处理线程工作事件，无用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread after a batch finishes and repaints the box.
            textBox1.Update();
        }
        /// <summary>
        /// 替换文本实际操作事件
        /// </summary>
        /// <param name="inputstring"></param>
        /// <param name="Find"></param>
        /// <param name="Replace"></param>
        /// <param name="bRegex"></param>
        /// <param name="bCase"></param>
        /// <returns></returns>
        private string ReplaceText(string inputstring, string Find, string Replace, bool bRegex, bool bCase)
        {
            string strResult = "";
            // Plain mode: without bCase, string.Replace matches ordinally with case; with bCase,
            // Strings.Replace with CompareMethod.Text ignores case, starting at position 1 with no
            // limit (-1) on the count.
            if (!bRegex)
            {
                if (!bCase)
                {
                    strResult = inputstring.Replace(Find, Replace);
                }
                else
                {
                    strResult = Strings.Replace(inputstring, Find, Replace, 1, -1, CompareMethod.Text);
                }
            }
            else
            {
                System.Text.RegularExpressions.Regex r;
                // The find text is used as a pattern, and the replacement may refer to groups such
                // as $1; no RegexOptions are given, so case matters unless the pattern says
                // otherwise.
                r = new System.Text.RegularExpressions.Regex(Find);
                strResult = r.Replace(inputstring, Replace);
            }
            return strResult;
        }
        /// <summary>
        /// 替换文本
        /// </summary>
        /// <param name="inputstring"></param>
        private void myReplace(string inputstring)
        {
            // A file of bufsize or more comes as its path, and its text is read here.
            if (bfile)
                inputstring = System.IO.File.ReadAllText(inputstring, GetEncodingOfFile(inputstring));
            string strReplaceResult = ReplaceText(inputstring, sFind, sReplace, bRegex, bCase);
            // A single run puts the result into the box, through Invoke because this runs on the
            // worker.
            if (!bbat)
            {
                Invoke(new MethodInvoker(() => textBox1.Text = strReplaceResult));
            }
            else
            {
                // In batch mode the result goes to the save folder under the source file's own
                // name, trimmed. WriteResult appends, so an earlier result is deleted first.
                string filename = getsavefname(sourcefile, -1);
                if (System.IO.File.Exists(filename))
                    System.IO.File.Delete(filename);
                WriteResult(filename, strReplaceResult);
            }
        }
        /// <summary>
        /// 去除文本中重复的行
        /// 其原理是利用了数组的特征，排序数组，相同的数一定靠在一起，然后比较相连
        /// 的在一起的，如果相同，保留一个，否则每保留
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtnReduce_Click(object sender, EventArgs e)
        {
            IComparer myComparer = new MyStringComparer();
            String[] arr = textBox1.Lines;
            // An empty box has no lines, and there is nothing to remove.
            if (arr.Length == 0)
                return;
            // Sorting with MyStringComparer puts the lines it ranks equal side by side; each line
            // is then kept only when it differs, by ordinary string equality, from the last kept
            // line. Example: b, a, b sorts to a, b, b and becomes a and b.
            Array.Sort(arr, myComparer);//排序
            int j;
            string temp;
            string sLine = arr[0];//第一行代表
            temp = arr[0] + "\r\n";
            for (j = 1; j < arr.Length; j++)
            {
                string sCmp = arr[j];
                if (sCmp != sLine)//与上一行不同则保留
                {
                    temp += arr[j] + "\r\n";
                    sLine = arr[j];
                }
            }
            // Trim drops the final line break and any blank lines that sorted to either end.
            textBox1.Text = temp.Trim();
        }
        /// <summary>
        /// 排序文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtnSort_Click(object sender, EventArgs e)
        {
            IComparer myComparer = new MyStringComparer();
            String[] arr = textBox1.Lines;
            // Lines are rejoined with \r\n and trimmed, so blank lines at either end of the sorted
            // list disappear.
            Array.Sort(arr, myComparer);
            string temp = "";
            foreach (string s in arr)
            {
                temp += s + "\r\n";
            }
            textBox1.Text = temp.Trim();
        }
        /// <summary>
        /// 文件编码转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            // Starts FileConv.exe from the program folder; when it is absent, a message names the
            // path that was looked for.
            string file = System.IO.Path.Combine(Application.StartupPath, "FileConv.exe");
            if (System.IO.File.Exists(file))
            {
                Process.Start(file);
            }
            else
            {
                MessageBox.Show(file + "不存在！请重新下载！");
            }
        }
    }
}
