/*
 * Starts the application: enables visual styles, sets the text rendering default, then runs
 * MainWindows as the main form.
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
