/*
 * Fills the about dialog's two labels from the executing assembly's name and version once
 * InitializeComponent has created them; the OK button closes it as the accept button.
 */
using System.Reflection;
using System.Windows.Forms;

namespace spite
{
    /// <summary>
    /// 关于窗体，显示程序名称和版本
    /// </summary>
    public partial class AboutBox1 : Form
    {
        /// <summary>
        /// 窗口构造函数，名称和版本从程序集读取
        /// </summary>
        public AboutBox1()
        {
            InitializeComponent();
            AssemblyName an = Assembly.GetExecutingAssembly().GetName();
            labelProductName.Text = an.Name;
            labelVersion.Text = "版本 " + an.Version.ToString();
        }
    }
}
