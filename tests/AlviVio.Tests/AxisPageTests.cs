/*
 * Drives the single-axis page and the axis state monitor through their private handlers, which are
 * reached by name with Ui.Call and Ui.Field. The tests then check text boxes, grid cells and the
 * log window. Each test opens a tree node, takes the opened page, changes controls inside Ui.Do
 * and invokes a handler. It then polls with Ui.WaitFor, because positions, speeds and states
 * update after the call has returned. Handlers that raise a message box are posted with Ui.Post so
 * that Ui.MessageBoxText can take the box before the test goes on. Every test closes its page at
 * the end, so the next Ui.Open starts from a fresh page.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlviVio.BottomForm;
using AlviVio.MainForm;
using Xunit;

namespace AlviVio.Tests
{
    public class AxisPageTests
    {
        // Card 0, axes 0-3.

        static T Get<T>(object page, string name) { return Ui.Field<T>(page, name); }

        /// <summary>
        /// Looks the box up by its field name, so a renamed field fails at run time, not at build
        /// time.
        /// </summary>
        static string Text(object page, string box) { return Get<TextBox>(page, box).Text; }

        static void Click(AxisPage_Form page, string button)
        {
            // The page's shared button_Click handler is given the button as sender, so the sender
            // alone decides which action runs.
            Ui.Do(() => Ui.Call(page, "button_Click", Get<Button>(page, button), EventArgs.Empty));
        }

        static bool LogMatches(string pattern, int ms = 5000)
        {
            // Polls the log window's text against the regex until it matches or ms elapses; a
            // false result only means no match inside that window, which is how a test asserts
            // that a call never appeared.
            return Ui.WaitFor(() => Regex.IsMatch(Global.Instance.LogOutputFormHandle.richTextBox_outputMessage.Text, pattern), ms);
        }

        [Fact]
        public void MovesEndWhereAskedAndParametersRoundTrip()
        {
            Ui.Open("轴-2");
            var page = Ui.Page<AxisPage_Form>();
            // Clearing the positions first makes the end point of the first move predictable:
            // starting from 0, a target of 1000 ends at 1000 whether the default mode is relative
            // or absolute.
            Click(page, "button_posClean");
            Ui.Do(() =>
            {
                Get<TextBox>(page, "textBox_maxVel").Text = "20000";
                Get<TextBox>(page, "textBox_targetPos").Text = "1000";
            });
            Click(page, "button_Start");
            Assert.True(Ui.WaitFor(() => Text(page, "textBox_commandPos") == "1000" && Text(page, "textBox_runState") == "空闲"));

            Ui.Do(() =>
            {
                // In absolute mode, -500 is the end point itself; a relative move from 1000 would
                // have ended at 500 instead.
                Get<RadioButton>(page, "radioButton_absolute").Checked = true;
                Get<TextBox>(page, "textBox_targetPos").Text = "-500";
            });
            Click(page, "button_Start");
            Assert.True(Ui.WaitFor(() => Text(page, "textBox_commandPos") == "-500" && Text(page, "textBox_runState") == "空闲"));

            Ui.Do(() =>
            {
                Get<RadioButton>(page, "radioButton_velMove").Checked = true;
                // Direction index 1 runs negative, so with a max speed of 20000 the current speed
                // reads -20000.
                Get<ComboBox>(page, "comboBox_dir").SelectedIndex = 1;
            });
            Click(page, "button_Start");
            Assert.True(Ui.WaitFor(() => Text(page, "textBox_curSpeed") == "-20000"));
            Click(page, "button_Stop");
            // Both conditions are needed: the run state alone would also be idle after a stop for
            // some other reason.
            Assert.True(Ui.WaitFor(() => Text(page, "textBox_runState") == "空闲" && Text(page, "textBox_stopReason") == "调用指令减速停止"));

            // The parameter tab reads the card; an edited max speed (row 10) and pulse mode (row 17)
            // are written back and read again.
            var grid = Ui.Do(() => Get<DataGridView>(page, "dataGridView_axisPara"));
            // Switching to the parameter tab makes the page read the card, so row 10 shows the
            // 20000 given as max speed above.
            Ui.Do(() => Get<TabControl>(page, "axisTabControl").SelectedTab = Get<TabPage>(page, "parameterTabPage"));
            Assert.True(Ui.WaitFor(() => Convert.ToDouble(grid.Rows[10].Cells[1].Value) == 20000));
            Ui.Do(() =>
            {
                grid.Rows[10].Cells[1].Value = "15000";
                // Setting Value in code does not raise CellEndEdit, so the handler is called by
                // hand to make the page take the new value.
                Ui.Call(page, "dataGridView_axisPara_CellEndEdit", grid, new DataGridViewCellEventArgs(1, 10));
                var pulse = (DataGridViewComboBoxCell)grid.Rows[17].Cells[1];
                // Items[3] is the fourth pulse mode, which is expected back below as "3_脉冲低+方向低".
                pulse.Value = pulse.Items[3];
                Ui.Call(page, "dataGridView_axisPara_CellEndEdit", grid, new DataGridViewCellEventArgs(1, 17));
            });
            Click(page, "button_upload");
            Ui.Do(() =>
            {
                // The grid is spoiled locally with 0 and the first pulse mode, so only a real read
                // from the card on download can bring back 15000 and mode 3.
                grid.Rows[10].Cells[1].Value = "0";
                grid.Rows[17].Cells[1].Value = ((DataGridViewComboBoxCell)grid.Rows[17].Cells[1]).Items[0];
            });
            Click(page, "button_download");
            Assert.True(Ui.WaitFor(() => Convert.ToDouble(grid.Rows[10].Cells[1].Value) == 15000
                && (string)grid.Rows[17].Cells[1].Value == "3_脉冲低+方向低"));
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void OnlineUpdatesWithUnreadableTextLeaveTheMovingAxisAlone()
        {
            Ui.Open("轴-1");
            var page = Ui.Page<AxisPage_Form>();
            Ui.Do(() =>
            {
                Get<TextBox>(page, "textBox_maxVel").Text = "20000";
                Get<RadioButton>(page, "radioButton_velMove").Checked = true;
                // Direction index 0 runs positive, so the speed is expected to read +20000.
                Get<ComboBox>(page, "comboBox_dir").SelectedIndex = 0;
            });
            Click(page, "button_Start");
            Assert.True(Ui.WaitFor(() => Text(page, "textBox_curSpeed") == "20000"));

            Ui.Do(() =>
            {
                // Neither box can be parsed as a number, so both online handlers must refuse.
                Get<TextBox>(page, "textBox_maxVel").Text = "abc";
                Get<TextBox>(page, "textBox_targetPos").Text = "abc";
            });
            foreach (var button in new[] { "button_onlineVel", "button_onlinePos" })
            {
                // Each click is posted and its message box taken before the next button, because
                // the two handlers raise one box each.
                Ui.Post(() => Ui.Call(page, "button_Click", Get<Button>(page, button), EventArgs.Empty));
                Ui.MessageBoxText();
            }
            // The handlers go on after their message boxes close; neither may send a 0.
            Assert.False(LogMatches(@"MC_MoveUpdateVel\(0,1,0\)|MC_MovePos\(0,1,1,0\)", 1000));
            Assert.Equal("20000", Ui.Do(() => Text(page, "textBox_curSpeed")));
            // A readable deceleration time is set so that the stop below is not refused for the
            // same reason.
            Ui.Do(() => Get<TextBox>(page, "textBox_decTime").Text = "0.1");
            Click(page, "button_Stop");
            Assert.True(Ui.WaitFor(() => Text(page, "textBox_runState") == "空闲"));
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void AParameterThatDoesNotReadWritesNothingToTheCard()
        {
            Ui.Open("轴-0");
            var page = Ui.Page<AxisPage_Form>();
            var grid = Ui.Do(() => Get<DataGridView>(page, "dataGridView_axisPara"));
            Ui.Do(() => Get<TabControl>(page, "axisTabControl").SelectedTab = Get<TabPage>(page, "parameterTabPage"));
            // The read from the card is complete once row 10 holds a value.
            Assert.True(Ui.WaitFor(() => grid.Rows[10].Cells[1].Value != null));
            // The card's max speed is kept here to prove later that 12345 never reached the card.
            var maxVel = Ui.Do(() => Convert.ToDouble(grid.Rows[10].Cells[1].Value));

            // Row 10 (max speed) reads, row 23 (negative soft limit) does not.
            Ui.Do(() =>
            {
                grid.Rows[10].Cells[1].Value = "12345";
                Ui.Call(page, "dataGridView_axisPara_CellEndEdit", grid, new DataGridViewCellEventArgs(1, 10));
                grid.Rows[23].Cells[1].Value = "abc";
                Ui.Call(page, "dataGridView_axisPara_CellEndEdit", grid, new DataGridViewCellEventArgs(1, 23));
            });
            // Posted because the upload stops with the "参数值无效" box when row 23 holds "abc".
            Ui.Post(() => Ui.Call(page, "button_Click", Get<Button>(page, "button_upload"), EventArgs.Empty));
            Assert.Equal("参数值无效", Ui.MessageBoxText());
            // The download rereads the card: row 10 returning to the saved value shows that one
            // unreadable row keeps the whole upload from writing anything, even the valid row.
            Click(page, "button_download");
            Assert.True(Ui.WaitFor(() => Convert.ToDouble(grid.Rows[10].Cells[1].Value) == maxVel
                && Convert.ToString(grid.Rows[23].Cells[1].Value) != "abc"));
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void JogPassesTheSCurveRatioOfItsBox()
        {
            Ui.Open("轴-3");
            var page = Ui.Page<AxisPage_Form>();
            var jog = Ui.Do(() => Get<Button>(page, "button_jogP"));
            var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            Ui.Do(() =>
            {
                Get<TextBox>(page, "textBox_stopVel").Text = "0";
                Get<TextBox>(page, "textBox_sTime").Text = "0.25";
                // MouseDown starts the jog and MouseUp ends it; both run in one Ui.Do, so only the
                // start call's arguments are checked.
                Ui.Call(page, "button_jog_MouseDown", jog, left);
                Ui.Call(page, "button_jog_MouseUp", jog, left);
            });
            // Card 0, axis 3, with 0.25 as the eighth argument and a return of 0; the other
            // arguments are left open with [^,]+.
            Assert.True(LogMatches(@"MC_MoveVelocity\(0,3,[^,]+,0,[^,]+,[^,]+,[^,]+,0\.25,10000000\) = 0"));
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void MonitorShowsTheAxesAndItsToolbarClearsPositionsAndPowersAxes()
        {
            Ui.Open("轴状态监控");
            // The monitor is found in the form dictionary under key 9001, not through Ui.Page.
            var monitor = (AxisStateMonitor_Form)Ui.Do(() => Global.Instance.FormDirctionary[9001]);
            var grid = Ui.Do(() => Get<DataGridView>(monitor, "dataGridView_axisState"));
            // Row 1 is axis 1. Going by the assertions, column 1 holds the command position,
            // column 2 the feedback position, column 4 the run state and column 5 the enable
            // state.
            Func<int, object> cell = c => grid.Rows[1].Cells[c].Value;
            Action<string> click = name => Ui.Do(() => Get<ToolStripButton>(monitor, name).PerformClick());

            click("toolStripButton_cleanCommandPos");
            click("toolStripButton_cleanFeedbackPos");
            // Moves axis 1 of card 0 straight through the motion API, bypassing the page, so that
            // both position columns read 3000.
            Ui.Do(() => Global.Instance.MotionFuncHandle.mc_move_pos(0, 1, 0, 3000));
            Assert.True(Ui.WaitFor(() => Equals(cell(1), 3000.0) && Equals(cell(2), 3000.0) && Equals(cell(4), "空闲")));

            click("toolStripButton_cleanCommandPos");
            // Clearing the command position leaves the feedback at 3000, which shows that the two
            // toolbar buttons act separately.
            Assert.True(Ui.WaitFor(() => Equals(cell(1), 0.0) && Equals(cell(2), 3000.0)));
            click("toolStripButton_cleanFeedbackPos");
            Assert.True(Ui.WaitFor(() => Equals(cell(2), 0.0)));

            click("toolStripButton_allAxisPowerOff");
            Assert.True(Ui.WaitFor(() => Equals(cell(5), "轴未启用")));
            click("toolStripButton_allAxisPowerOn");
            Assert.True(Ui.WaitFor(() => Equals(cell(5), "轴等待运动中")));
            Ui.Do(() => monitor.Close());
        }
    }
}
