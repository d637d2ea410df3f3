/*
 * Log output pane that docks at the bottom or floats; closing only hides it, and each show or hide
 * sets the main window's output menu item check to match.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio.BottomForm
{
    /// <summary>
    /// 日志输出窗口：每次驱动函数调用都写到这里，所以只隐藏不释放（HideOnClose）
    /// </summary>
    public partial class LogOutput_Form : DockContent
    {
        public LogOutput_Form()
        {
            InitializeComponent();
        }

        //日志窗口显示/隐藏时，同步主窗口菜单项的勾选状态
        private void LogOutput_Form_VisibleChanged(object sender, EventArgs e)
        {
            // Visible holds the state just reached, so the check mark follows the pane.
            if (this.Visible)
            {
                Global.Instance.MainWindowsHandle.message_output_item.CheckState = CheckState.Checked;
            }
            else
            {
                Global.Instance.MainWindowsHandle.message_output_item.CheckState = CheckState.Unchecked;
            }
        }
    }
}
