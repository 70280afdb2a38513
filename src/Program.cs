/*
 * Turns on visual styles, then runs the main form until it closes, handing it the first
 * command-line argument as the file to open, or an empty string.
 */
using System;
using System.Windows.Forms;

namespace spite
{
    /// <summary>
    /// 程序入口
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 启动主窗体，第一个参数是启动时要打开的文件
        /// </summary>
        /// <param name="args"></param>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args.Length > 0 ? args[0] : ""));
        }
    }
}
