/*
 * Exercises the compare pages end to end on card 0. Each test opens a page, sets the channel,
 * presses start and fills the point dialog. It then checks both the controller call recorded in
 * the log window and the status text boxes. Points are placed relative to the axes' current
 * command positions, so the tests hold wherever earlier moves left the axes. Axes are moved
 * through their axis page, while output bits and positions are read straight from
 * MotionFuncHandle. Each test ends by stopping the compare, clearing its points and closing what
 * it opened.
 */
using System;
using System.Windows.Forms;
using AlviVio.MainForm;
using Xunit;

namespace AlviVio.Tests
{
    public class CompareTests
    {
        // Card 0, axes 9-11, outputs 8-15; soft 1-D channel 2, high-speed channel 2, 2-D channel 1.

        static double Pos(int axis)
        {
            // The call's return code is ignored, so a failed read gives 0.
            double pos = 0;
            Global.Instance.MotionFuncHandle.mc_get_axis_cmd_pos(0, (ushort)axis, ref pos, false);
            return pos;
        }

        /// <summary>
        /// Reads one output bit of card 0; as with Pos, the return code is not checked.
        /// </summary>
        static byte Output(int index)
        {
            byte state = 0;
            Ui.Do(() => Global.Instance.MotionFuncHandle.mc_get_outio_bit(0, (uint)index, ref state));
            return state;
        }

        /// <summary>Moves the axis by distance from its axis page (relative point move) and waits until it is there.</summary>
        static void Move(int axis, int distance)
        {
            // The target is fixed from the position before the move: an axis at 2000 moved by
            // 10000 must reach exactly 12000, as the doubles are compared with no tolerance.
            double target = Pos(axis) + distance;
            Ui.Open("轴-" + axis);
            // The axis page is stored under key 1000 plus the axis number.
            var page = Ui.Do(() => Global.Instance.FormDirctionary[1000 + axis]);
            Ui.Do(() =>
            {
                Ui.Field<TextBox>(page, "textBox_targetPos").Text = distance.ToString();
                // The axis page's start button is passed as sender to its button_Click, which
                // picks the action by that button's Name.
                Ui.Call(page, "button_Click", Ui.Field<Button>(page, "button_Start"), EventArgs.Empty);
            });
            // Fails, naming the axis and target, if the position is not reached within the limit
            // of 10000.
            Assert.True(Ui.WaitFor(() => Pos(axis) == target, 10000), "axis " + axis + " did not reach " + target);
            Ui.Do(() => page.Close());
        }

        static void AssertLogged(string call)
        {
            // Passes once the log window's text contains the call string, for example a start call
            // with its arguments and " = 0".
            Assert.True(Ui.WaitFor(() => Global.Instance.LogOutputFormHandle.richTextBox_outputMessage.Text.Contains(call)), "not logged: " + call);
        }

        static void Click(object page, string button)
        {
            // The named button is passed as sender to the page's button_Click, the same dispatch
            // by Name that a real click goes through.
            Ui.Post(() => Ui.Call(page, "button_Click", Ui.Field<Button>(page, button), EventArgs.Empty));
        }

        static bool Shows(object page, string box, string text)
        {
            // An exact text match, so "1" does not match "10".
            return Ui.Field<TextBox>(page, box).Text == text;
        }

        static void ClosePages(Form page)
        {
            Ui.Do(() =>
            {
                page.Close();
                // Also closes the form stored under key 9001, if one is there.
                if (Global.Instance.FormDirctionary.ContainsKey(9001)) Global.Instance.FormDirctionary[9001].Close();
            });
        }

        [Fact]
        public void SoftComparePointFiresAndCountsAsTheAxisPassesIt()
        {
            Ui.Open("一维比较");
            var page = Ui.Page<SignleComparePage_Form>();
            // 5000 ahead of axis 9, so the move of 10000 below passes it.
            double point = Pos(9) + 5000;
            Ui.Do(() => Ui.Field<NumericUpDown>(page, "numericUpDown_cmpChanel").Value = 2);
            Click(page, "button_start");
            var dialog = Ui.Form<AddComparePoint_Form>();
            Ui.Do(() =>
            {
                Ui.Field<ComboBox>(dialog, "comboBox_axisNo").SelectedIndex = 9;
                Ui.Field<ComboBox>(dialog, "comboBox_cmpMode").SelectedIndex = 1;            // 大于等于
                Ui.Field<NumericUpDown>(dialog, "numericUpDown_cmpPos").Value = (decimal)point;
                Ui.Field<ComboBox>(dialog, "comboBox_triggerMode").SelectedIndex = 1;        // IO输出高
                Ui.Field<ComboBox>(dialog, "comboBox_triggerPrm").SelectedIndex = 8;         // OutPut 8
                Ui.Field<Button>(dialog, "ok").PerformClick();
            });
            // The logged arguments show card 0, channel 2, axis 9, the position and output 8, in
            // the order the page passes them.
            AssertLogged("MC_StartSoft1DCmp(0,2,9,0,1,[" + point + ",],1,1,8,0) = 0");
            // Before any move the point is armed: enabled, none completed, one remaining, with
            // output 8 still low.
            Assert.True(Ui.WaitFor(() => Shows(page, "textBox_enableState", "使能") && Shows(page, "textBox_yetPoints", "0") && Shows(page, "textBox_usablePoints", "1")));
            Assert.Equal(0, Output(8));

            Move(9, 10000);
            // After the crossing the counts become 1 completed and 0 remaining, and the output
            // goes high.
            Assert.True(Ui.WaitFor(() => Shows(page, "textBox_yetPoints", "1") && Shows(page, "textBox_usablePoints", "0")));
            Assert.Equal(1, Output(8));

            Click(page, "button_stop");
            Assert.True(Ui.WaitFor(() => Shows(page, "textBox_enableState", "未启用")));
            Click(page, "button_cleanCompare");
            // Clearing empties the grid, and on a later status tick the completed count reads 0.
            Assert.True(Ui.WaitFor(() => page.dataGridView_signleCompare.RowCount == 0 && Shows(page, "textBox_yetPoints", "0")));
            ClosePages(page);
        }

        [Fact]
        public void GridMenuAddsAPointAndClearsTheGrid()
        {
            Ui.Open("一维比较");
            var page = Ui.Page<SignleComparePage_Form>();
            var grid = page.dataGridView_signleCompare;
            var menu = Ui.Do(() => grid.ContextMenuStrip);
            // The grid's context menu must be the page's dataGridViewMenuStrip.
            Assert.Same(Ui.Field<ContextMenuStrip>(page, "dataGridViewMenuStrip"), menu);     // right-clicking the grid opens it
            // The add item opens the point dialog; accepting its defaults adds one row.
            Ui.Post(() => Ui.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items["toolStripMenuItem_add"])));
            var dialog = Ui.Form<AddComparePoint_Form>();
            Ui.Do(() => Ui.Field<Button>(dialog, "ok").PerformClick());
            Assert.True(Ui.WaitFor(() => page.dataGridView_signleCompare.RowCount == 1));

            Ui.Post(() => Ui.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items["toolStripMenuItem_clean"])));
            // Clearing first asks for confirmation; once the question text has been checked, the
            // grid must end up empty.
            Assert.Equal("是否清除所有的数据？", Ui.MessageBoxText());
            Assert.True(Ui.WaitFor(() => page.dataGridView_signleCompare.RowCount == 0));
            ClosePages(page);
        }

        [Fact]
        public void HighSpeedStartSendsThePulseCodeOfTheChosenItem()
        {
            Ui.Open("一维比较");
            var page = Ui.Page<SignleComparePage_Form>();
            // 50000 ahead of axis 10; no axis is moved in this test, so only the arming and the
            // status are checked.
            double point = Pos(10) + 50000;
            Ui.Do(() => Ui.Field<NumericUpDown>(page, "numericUpDown_HSCmpChan").Value = 2);
            Click(page, "button_HSCmpStart");
            var dialog = Ui.Form<AddHSComparePoint_Form>();
            Ui.Do(() =>
            {
                Ui.Field<ComboBox>(dialog, "comboBox_HSCmpAxis").SelectedIndex = 10;
                Ui.Field<ComboBox>(dialog, "comboBox_cmpMode").SelectedIndex = 2;            // 等增量比较
                Ui.Field<NumericUpDown>(dialog, "numericUpDown_cmpPos").Value = (decimal)point;
                Ui.Field<NumericUpDown>(dialog, "numericUpDown_incrementValue").Value = 1000;
                Ui.Field<NumericUpDown>(dialog, "numericUpDown_cmpCount").Value = 3;
                Ui.Field<NumericUpDown>(dialog, "numericUpDown_ioOutTime").Value = 0.5m;
                Ui.Field<ComboBox>(dialog, "comboBox_HSCmpTriggerMode").SelectedIndex = 2;   // IO输出脉冲
                Ui.Field<Button>(dialog, "ok").PerformClick();
            });
            // trigger mode 3 is the pulse (2 would be toggle); the parameter is the channel
            AssertLogged("MC_StartHS1DCmp(0,2,10,0,3,[" + point + ",1000,0,],2,3,2,0.5) = 0");
            // Equal-increment mode with a count of 3 leaves 3 points remaining, and the running
            // point shows the first position.
            Assert.True(Ui.WaitFor(() => Shows(page, "textBox_HSCmpEnable", "使能") && Shows(page, "textBox_HSremainedPoints", "3")
                && Shows(page, "textBox_HSrunningPoint", point.ToString())));

            Click(page, "button_HSCmpStop");
            Assert.True(Ui.WaitFor(() => Shows(page, "textBox_HSCmpEnable", "未启用")));
            Click(page, "button_HSCmpPointClean");
            Assert.True(Ui.WaitFor(() => page.dataGridView_HSCompare.RowCount == 0 && Shows(page, "textBox_HSremainedPoints", "0")));
            ClosePages(page);
        }

        [Fact]
        public void TwoDPointFiresWhenBothAxesPassIt()
        {
            Ui.Open("二维比较");
            var page = Ui.Page<_2DComparePage_Form>();
            // The tab title is the card's tree node text plus the 2-D suffix.
            Assert.Equal("PMC2012-P-0-二维比较", Ui.Do(() => page.TabText));
            double p9 = Pos(9) + 3000, p10 = Pos(10) + 3000;
            Ui.Do(() => Ui.Field<NumericUpDown>(page, "numericUpDown_cmpChanel").Value = 1);
            Click(page, "button_start");
            var dialog = Ui.Form<Add2DComparePoint_Form>();
            Ui.Do(() =>
            {
                Ui.Field<ComboBox>(dialog, "comboBox_1axisNo").SelectedIndex = 9;
                Ui.Field<ComboBox>(dialog, "comboBox_2axisNo").SelectedIndex = 10;
                Ui.Field<NumericUpDown>(dialog, "numericUpDown_1cmpPos").Value = (decimal)p9;
                Ui.Field<NumericUpDown>(dialog, "numericUpDown_2CmpPos").Value = (decimal)p10;
                Ui.Field<ComboBox>(dialog, "comboBox_1cmpMode").SelectedIndex = 1;          // 大于等于
                Ui.Field<ComboBox>(dialog, "comboBox_2CmpMode").SelectedIndex = 1;
                Ui.Field<ComboBox>(dialog, "comboBox_triggerMode").SelectedIndex = 1;       // IO输出高
                Ui.Field<ComboBox>(dialog, "comboBox_triggerPrm").SelectedIndex = 9;        // OutPut 9
                Ui.Field<Button>(dialog, "ok").PerformClick();
            });
            // Axes, sources, positions and modes arrive as pairs, matching the arrays that
            // _2DComparePage_Form.StartCmp unpacks from the row's Tags.
            AssertLogged("MC_StartSoft2DCmp(0,1,[9,10,],[0,0,],1,[" + p9 + "," + p10 + ",],[1,1,],1,9,0) = 0");
            Assert.True(Ui.WaitFor(() => Shows(page, "textBox_enableState", "使能") && Shows(page, "textBox_usablePoints", "1")));

            Move(9, 10000);     // only the first axis is past its position
            // With only one condition met, the point neither fires nor counts, and output 9 stays
            // low.
            Assert.True(Ui.WaitFor(() => Shows(page, "textBox_yetPoints", "0") && Shows(page, "textBox_usablePoints", "1")));
            Assert.Equal(0, Output(9));
            Move(10, 10000);
            // Once axis 10 also passes its position, the point fires: 1 completed, 0 remaining,
            // output 9 high.
            Assert.True(Ui.WaitFor(() => Shows(page, "textBox_yetPoints", "1") && Shows(page, "textBox_usablePoints", "0")));
            Assert.Equal(1, Output(9));

            Click(page, "button_stop");
            Assert.True(Ui.WaitFor(() => Shows(page, "textBox_enableState", "未启用")));
            Click(page, "button_cleanCompare");
            Assert.True(Ui.WaitFor(() => page.dataGridView_2DCompare.RowCount == 0 && Shows(page, "textBox_yetPoints", "0")));
            ClosePages(page);
        }
    }
}
