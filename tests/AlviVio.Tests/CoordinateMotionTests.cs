/*
 * Runs coordinate-system pages: segments are added through AddCrdData_Form, and the tests check
 * both the calls written to Ui.Log and the axis positions read back from MotionFuncHandle. Open
 * gives every page a max speed of 20000. AddSegment chooses the segment type, fills the dialog's
 * two axis rows and waits for the dialog to go away before returning. Running and CmdPos query
 * card 0 directly, so the assertions do not depend on what the page itself displays.
 */
using System;
using System.Windows.Forms;
using AlviVio.MainForm;
using Xunit;

namespace AlviVio.Tests
{
    public class CoordinateMotionTests
    {
        [Fact]
        public void LinearAndArcSegmentsFromThePageRunToTheirEndPoints()
        {
            var page = Open("插补系-0");
            // Linear to (1000, 2000), then a half circle about (2000, 2000) to (3000, 2000), both absolute.
            AddSegment(page, 0, new object[] { null, 4, 1000 }, new object[] { null, 5, 2000 });
            // Arc rows hold the axis, then the end point, then the center: axis 4 ends at 3000 and
            // axis 5 at 2000, with the center at (2000, 2000), as the log line below shows.
            AddSegment(page, 1, new object[] { null, 4, 3000, 2000 }, new object[] { null, 5, 2000, 2000 });
            Ui.Do(() => Ui.Field<Button>(page, "button_start").PerformClick());

            // The log lines show card 0, coordinate system 0, the two axes 4 and 5, and a return
            // of 0.
            Assert.Contains("MC_MoveLinear(0,0,2,[4,5,],[1000,2000,],1) = 0", Ui.Log);
            Assert.Contains("MC_MovePlaneArcC(0,0,2,[4,5,],[3000,2000,],[2000,2000,],1,1,1) = 0", Ui.Log);
            // The failure message carries the actual positions for diagnosis.
            Assert.True(Ui.WaitFor(() => CmdPos(4) == 3000 && CmdPos(5) == 2000), "axes 4, 5 at " + CmdPos(4) + ", " + CmdPos(5));
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void EllipseSendsTheShortSemiAxisAsShortLen()
        {
            var page = Open("插补系-1");
            // Type index 6 is the ellipse. Axis 6 ends at 2000 with center 1000; axis 7 ends at 0
            // with center 0.
            AddSegment(page, 6, new object[] { null, 6, 2000, 1000 }, new object[] { null, 7, 0, 0 }, dialog =>
            {
                Ui.Field<TextBox>(dialog, "textBox_bLen").Text = "500";     // 椭圆短半轴
                Ui.Field<TextBox>(dialog, "textBox_aLen").Text = "1000";    // 椭圆长半轴
            });
            Ui.Do(() => Ui.Field<Button>(page, "button_start").PerformClick());

            // The short semi-axis 500 must come before the long one, 1000; the expected text stops
            // there, so the remaining arguments may be anything.
            Assert.Contains("MC_MovePlaneEllipse(0,1,2,[6,7,],[2000,0,],[1000,0,],500,1000,", Ui.Log);
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void UnreadableTimesBlockTheStartAndStillLetTheStopStop()
        {
            var page = Open("插补系-2");
            // A target of 1000000 is far enough away that the move is still running when the stop
            // arrives.
            AddSegment(page, 0, new object[] { null, 8, 1000000 }, new object[] { null, 9, 0 });
            Func<string, TextBox> box = name => Ui.Field<TextBox>(page, name);

            Ui.Do(() => box("textBox_accTime").Text = "abc");
            // Posted because the refusal comes as a message box, which Ui.MessageBoxText takes.
            Ui.Post(() => Ui.Field<Button>(page, "button_start").PerformClick());
            Ui.MessageBoxText();
            // The check leaves out " = 0", so it fails on any attempt to send the move, not only a
            // successful one.
            Assert.DoesNotContain("MC_MoveLinear(0,2,2,[8,9,],[1000000,0,],1)", Ui.Log);

            Ui.Do(() => box("textBox_accTime").Text = "0.1");
            Ui.Do(() => Ui.Field<Button>(page, "button_start").PerformClick());
            Assert.Contains("MC_MoveLinear(0,2,2,[8,9,],[1000000,0,],1) = 0", Ui.Log);
            Assert.True(Ui.WaitFor(() => Running(2)));
            Ui.Do(() =>
            {
                box("textBox_decTime").Text = "abc";
                // An unreadable deceleration time must not block the stop; the next lines check
                // that the system stopped short of the target.
                Ui.Field<Button>(page, "button_stop").PerformClick();
            });
            Assert.True(Ui.WaitFor(() => !Running(2)));
            Assert.True(CmdPos(8) < 1000000);
            Ui.Do(() => page.Close());
        }

        static CoordinateMotionPage_Form Open(string node)
        {
            Ui.Open(node);
            var page = Ui.Page<CoordinateMotionPage_Form>();
            Ui.Do(() => Ui.Field<TextBox>(page, "textBox_maxVel").Text = "20000");
            return page;
        }

        /// <summary>Adds one segment of the given type through AddCrdData_Form, in absolute mode and counterclockwise.</summary>
        static void AddSegment(CoordinateMotionPage_Form page, int type, object[] x, object[] y, System.Action<AddCrdData_Form> fill = null)
        {
            Ui.Do(() => Ui.Field<ComboBox>(page, "comboBox_runinType").SelectedIndex = type);
            // The click is posted rather than run through Ui.Do, and Ui.Form then picks up the
            // dialog it opens.
            Ui.Post(() => Ui.Field<Button>(page, "button_dataAdd").PerformClick());
            var dialog = Ui.Form<AddCrdData_Form>();
            Ui.Do(() =>
            {
                var grid = Ui.Field<DataGridView>(dialog, "dataGridView_crdData");
                grid.Rows.Add(x);
                grid.Rows.Add(y);
                Ui.Field<RadioButton>(dialog, "radioButton_absolute").Checked = true;
                Ui.Field<RadioButton>(dialog, "radioButton_anticlockwise").Checked = true;
                // The optional fill step runs after the common settings and before OK, so it can
                // override them or set type-specific boxes.
                fill?.Invoke(dialog);
                Ui.Field<Button>(dialog, "button_ok").PerformClick();
            });
            Assert.True(Ui.WaitFor(() => dialog.IsDisposed || !dialog.Visible));
        }

        static bool Running(ushort crd)
        {
            ushort state = 0, mode = 0;
            uint mark = 0;
            Global.Instance.MotionFuncHandle.mc_get_crd_status(0, crd, ref state, ref mark, ref mode);
            // State 0 is taken as moving; the stop test relies on it turning false.
            return state == 0;
        }

        static double CmdPos(ushort axis)
        {
            double pos = 0;
            Global.Instance.MotionFuncHandle.mc_get_axis_cmd_pos(0, axis, ref pos, false);
            return pos;
        }
    }
}
