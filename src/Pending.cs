namespace AlviVio.BottomForm { public class LogOutput_Form : WeifenLuo.WinFormsUI.Docking.DockContent { public System.Windows.Forms.RichTextBox richTextBox_outputMessage; } }
namespace AlviVio.MainForm { public class FirstPage_Form : WeifenLuo.WinFormsUI.Docking.DockContent { } 
public class _2DComparePage_Form : WeifenLuo.WinFormsUI.Docking.DockContent { public _2DComparePage_Form(int c){} public System.Windows.Forms.DataGridView dataGridView_2DCompare; }
public class GeneralIOPage_Form : WeifenLuo.WinFormsUI.Docking.DockContent { public GeneralIOPage_Form(int c){} }
}
namespace AlviVio.DriverInstall { public class DriverInstall : System.Windows.Forms.Form { public DriverInstall(string t, int a, ref System.Diagnostics.Process p){} } }
namespace AlviVio { public class CardDriverSelect_Form : System.Windows.Forms.Form { public System.Windows.Forms.ComboBox comboBox_selectType, comboBox_action; }
public class FirmwareUpdate_Form : System.Windows.Forms.Form { public FirmwareUpdate_Form(int c){} }
public class FunctionTestPage_Form : WeifenLuo.WinFormsUI.Docking.DockContent { public static FunctionTestPage_Form Instance; }
}
namespace AlviVio.Properties { class Resources { public static System.Drawing.Bitmap connect, disconnect, green, red, home_mode1, home_mode2, home_mode3, home_mode4, home_mode5, home_mode6, home_mode11, home_mode12, home_mode13, openFile, save, start, stop; } }
namespace AlviVio.MainForm { public partial class AxisPage_Form { private void InitializeComponent() { } } }
