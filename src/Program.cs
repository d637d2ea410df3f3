/*
 * Starts the program on an STA thread with visual styles enabled and runs MainWindows as the main
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace AlviVio
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindows());
        }
    }
}
