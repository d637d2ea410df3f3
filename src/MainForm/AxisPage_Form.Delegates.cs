/*
 * Declares four private void delegate types on the form; their parameter lists fix what each
 * target receives, from a name and error code to positions, velocity and state codes.
 */
using System.Windows.Forms;
using ZedGraph;
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio.MainForm
{
    public partial class AxisPage_Form : DockContent
    {
        private delegate void StopTimer_DG(string _functionName, uint _errorCode);
        private delegate void UpdateAxisSpecialIO_DG(bool _powerOn, uint _specialIO, bool _servon, bool _erc);
        private delegate void UpdateAxisState_DG(double _cmdPos, double _feedBackPos, double _currentVel, ushort _checkDoneState, ushort _axisMachineState, ushort _runMode, uint _stopReason, ushort _homeResult);
        private delegate void UpdateParaDataGridView_DG();
    }
}
