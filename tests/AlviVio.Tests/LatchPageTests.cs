/*
 * Checks the two latch pages against axis 8 of card 0. The high-speed latch page must add a grid
 * row when the axis crosses the home signal. The home latch page must send power, motion
 * parameters, start capture and stop capture, each found in the log with a return of 0.
 */
using System.Linq;
using System.Windows.Forms;
using AlviVio.MainForm;
using Xunit;

namespace AlviVio.Tests
{
    public class LatchPageTests
    {
        [Fact]
        public void HighSpeedLatchRecordsThePositionWhereTheAxisPassesTheHomeSignal()
        {
            Ui.Open("高速锁存");
            var page = Ui.Page<HighSpeedLatchPage_Form>();
            Ui.Do(() =>
            {
                Ui.Field<RadioButton>(page, "radioButton_home").Checked = true;
                Ui.Field<ComboBox>(page, "comboBox_latchAxis").SelectedIndex = 8;
                // Clicked in the same UI call, after the source and axis are chosen, so the latch
                // starts with this selection.
                Ui.Field<Button>(page, "button_start").PerformClick();
            });

            // The home signal is at 0: go below it, then past it.
            MoveAxis8To(-1000);
            MoveAxis8To(1000);

            var grid = Ui.Field<DataGridView>(page, "dataGridView_HSlatch");
            Assert.True(Ui.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r =>
                (string)r.Cells[0].Value == "原点信号" && (string)r.Cells[1].Value == "Axis8" && (double)r.Cells[3].Value == 0)));
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void HomeLatchPageConfiguresStartsAndStopsTheCheckedAxis()
        {
            var page = Ui.Do(() =>
            {
                // Built and shown directly in the main dock panel instead of opened from the card
                // tree.
                var p = new HomeLatchPage_Form(0);
                p.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                Ui.Field<CheckBox>(p, "checkBox_axis8").Checked = true;
                return p;
            });
            // Config, start and stop run in this order, each one finishing on the UI thread before
            // the next click.
            foreach (var button in new[] { "button_configLatch", "button_start", "button_stop" })
                Ui.Do(() => Ui.Field<Button>(page, button).PerformClick());

            var log = Ui.Log;
            Assert.Contains("MC_Power(0,8,1) = 0", log);
            Assert.Contains("MC_SetAxisMotionPrm(0,8,500,10000,500,0.1,0.1,0,0.1) = 0", log);
            Assert.Contains("MC_StartCapture(0,0,8,0,0,0,0,0) = 0", log);
            Assert.Contains("MC_StopCapture(0,0,8,0) = 0", log);
            Ui.Do(() => page.Close());
        }

        static void MoveAxis8To(double pos)
        {
            // A non-zero return code fails the test at once. Otherwise it polls until axis 8
            // reports done, within Ui.WaitFor's default 5 s.
            Assert.Equal(0u, Global.Instance.MotionFuncHandle.mc_move_absolute(0, 8, pos, 0, 0, 20000, 0.01, 0.01, 0, 0));
            Assert.True(Ui.WaitFor(() =>
            {
                ushort done = 0;
                Global.Instance.MotionFuncHandle.mc_get_axis_check_done(0, 8, ref done, false);
                return done == 1;
            }));
        }
    }
}
