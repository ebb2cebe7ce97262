/*
 * Opens the main window only when the licence check passes or first() returns true; otherwise it
 * shows the machine code and the process ends without a window.
 */
using System;
using System.Windows.Forms;
using GalnoRa;

namespace quanoLor
{
    static class Program
    {
        /// <summary>
        /// 程序入口：授权文件有效或仍在试用期内才打开主窗口，否则显示机器码
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form main = Start();
            if (main != null)
                Application.Run(main);
        }

        /// <summary>
        /// 授权检查，通过时返回主窗口
        /// </summary>
        public static Form Start()
        {
            bool registered;
            try
            {
                // Any exception from the check counts as unregistered, so the first() path is
                // still tried.
                registered = RegClass.验证(0);
            }
            catch
            {
                registered = false;
            }
            if (registered || RegClass.first())
                return new MainForm();
            MessageBox.Show("试用次数已用完，请注册。\r\n机器码：" + RegClass.取得机器码(), "注册");
            return null;
        }
    }
}
