using System.Windows.Forms;

namespace spite
{
    /// <summary>
    /// 替换窗体，输入查找和替换的内容
    /// </summary>
    public partial class Form_Replace : Form
    {
        /// <summary>
        /// 窗口构造函数
        /// </summary>
        public Form_Replace()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 查找内容
        /// </summary>
        public string Find
        {
            get { return textBoxFind.Text; }
        }
        /// <summary>
        /// 替换为
        /// </summary>
        public string Replace
        {
            get { return textBoxReplace.Text; }
        }
        /// <summary>
        /// 忽略大小写
        /// </summary>
        public bool Case
        {
            get { return checkBoxCase.Checked; }
        }
        /// <summary>
        /// 使用正则表达式
        /// </summary>
        public bool Regex
        {
            get { return checkBoxRegex.Checked; }
        }
    }
}
