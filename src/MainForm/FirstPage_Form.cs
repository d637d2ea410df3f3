/*
 * A dockable document page that shows only the welcome label built in InitializeComponent.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio.MainForm
{
    /// <summary>
    /// 初始页面：程序启动时显示在文档区
    /// </summary>
    public partial class FirstPage_Form : DockContent
    {
        public FirstPage_Form()
        {
            InitializeComponent();
        }
    }
}
