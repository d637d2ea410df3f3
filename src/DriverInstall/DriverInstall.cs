using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace AlviVio.DriverInstall
{
    /// <summary>
    /// Shows which driver is being installed or removed while the installer runs. MainWindows
    /// closes this dialog from its Proc_Exited handler once the installer ends.
    /// </summary>
    public partial class DriverInstall : Form
    {
        private string driverType;
        private int driverAction;
        /// <summary>
        /// The caller's own Process, whose Exited handler is already attached, so it is kept and
        /// started rather than a new one.
        /// </summary>
        private Process installProc;

        /// <summary>
        /// _action is the index in CardDriverSelect_Form: 0 安装, 1 卸载.
        /// </summary>
        public DriverInstall(string _type, int _action, ref Process _proc)
        {
            InitializeComponent();
            driverType = _type;
            driverAction = _action;
            installProc = _proc;
            label_state.Text = (driverAction == 0 ? "正在安装 " : "正在卸载 ") + driverType + " 驱动…";
        }

        /// <summary>
        /// The installer starts only once the dialog is up, so the Exited handler's Close finds it
        /// showing.
        /// </summary>
        private void DriverInstall_Shown(object sender, EventArgs e)
        {
            // 驱动安装程序（脚本）放在程序目录下的 DriverInstall 文件夹中
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DriverInstall", "install.sh");
            installProc.StartInfo.FileName = "/bin/sh";
            installProc.StartInfo.Arguments = "\"" + script + "\" " + driverType + " " + driverAction;
            installProc.StartInfo.UseShellExecute = false;
            installProc.StartInfo.CreateNoWindow = true;
            // Exited is raised only when this is set.
            installProc.EnableRaisingEvents = true;
            installProc.Start();
        }
    }
}
