/*
 * Shows and saves five split settings kept as an XML file beside the program. The constructor
 * loads them through ReadSet into the text boxes, and the OK handler writes the boxes back as
 * children of a splitset root. Both walk the names array, so position i in names, in ReadSet's
 * outputs and in the boxes array must mean the same setting. ReadSet is static and takes the path,
 * so it needs no open dialog.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace spite
{
    /// <summary>
    /// 分割设置窗体，设置保存在程序目录下的splitset.xml中
    /// </summary>
    public partial class FormSet : Form
    {
        /// <summary>
        /// splitset.xml中各项的元素名：保存目录、文件名模板、头文件、尾文件、批处理文件类型
        /// </summary>
        static readonly string[] names = { "save", "name", "head", "end", "type" };
        /// <summary>
        /// The file may be absent; ReadSet then yields empty strings, and OK creates it.
        /// </summary>
        string strSetFile = System.IO.Path.Combine(Application.StartupPath, "splitset.xml");

        /// <summary>
        /// 窗口构造函数，显示当前设置
        /// </summary>
        public FormSet()
        {
            InitializeComponent();
            string strSave, strName, strFieFor, strFieEnd, strTextType;
            ReadSet(strSetFile, out strSave, out strName, out strFieFor, out strFieEnd, out strTextType);
            textBoxSave.Text = strSave;
            textBoxName.Text = strName;
            textBoxFieFor.Text = strFieFor;
            textBoxFieEnd.Text = strFieEnd;
            textBoxType.Text = strTextType;
        }
        /// <summary>
        /// 读取设置文件，文件或某项不存在时为空字符串
        /// </summary>
        /// <param name="fname">设置文件</param>
        /// <param name="strSave">保存目录</param>
        /// <param name="strName">文件名模板</param>
        /// <param name="strFieFor">头文件</param>
        /// <param name="strFieEnd">尾文件</param>
        /// <param name="strTextType">批处理文件类型</param>
        public static void ReadSet(string fname, out string strSave, out string strName, out string strFieFor, out string strFieEnd, out string strTextType)
        {
            string[] values = new string[names.Length];
            XmlDocument doc = new XmlDocument();
            if (System.IO.File.Exists(fname))
                doc.Load(fname);
            for (int i = 0; i < names.Length; i++)
            {
                // Only the first matching element directly under the root is read, e.g.
                // /splitset/save; an element missing from the file gives an empty string.
                XmlNode node = doc.SelectSingleNode("/splitset/" + names[i]);
                values[i] = node == null ? "" : node.InnerText;
            }
            strSave = values[0];
            strName = values[1];
            strFieFor = values[2];
            strFieEnd = values[3];
            strTextType = values[4];
        }
        /// <summary>
        /// 确定按钮，保存设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            TextBox[] boxes = { textBoxSave, textBoxName, textBoxFieFor, textBoxFieEnd, textBoxType };
            XmlDocument doc = new XmlDocument();
            XmlNode root = doc.AppendChild(doc.CreateElement("splitset"));
            for (int i = 0; i < names.Length; i++)
            {
                root.AppendChild(doc.CreateElement(names[i])).InnerText = boxes[i].Text;
            }
            doc.Save(strSetFile);
            // buttonOK has no DialogResult of its own, so the dialog closes with OK only once Save
            // has returned.
            this.DialogResult = DialogResult.OK;
        }
    }
}
