/*
 * Drives the PMC1012 axis page through its private handlers and controls, with Ui helpers running
 * each step on the UI thread. Each test opens the page with one axis picked, fills the run or
 * parameter grids, and presses buttons by calling their handlers. It then checks the result in the
 * monitor form's axis-state grid. Each test uses a different axis and closes both forms when it
 * ends.
 */
using System;
using System.Windows.Forms;
using AlviVio.MainForm;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace AlviVio.Tests
{
    public class Pmc1012PageTests
    {
        // Card 1 (PMC1012-P), axes 0-3.

        static void Click(object page, string handler, string button)
        {
            // Calls the handler with the button as sender, as the designer wiring would, so a
            // handler shared by several buttons can tell which one was pressed.
            Ui.Do(() => Ui.Call(page, handler, Ui.Field<Button>(page, button), EventArgs.Empty));
        }

        static void Pick(DataGridView grid, int row, int item)
        {
            // Column 1 is the value column, and assigning one of the cell's own Items keeps the
            // value a valid combo choice; item 3 is the fourth entry.
            var cell = (DataGridViewComboBoxCell)grid.Rows[row].Cells[1];
            cell.Value = cell.Items[item];
        }

        /// <summary>Types the text into the grid's value cell as a user does, through its editing box.</summary>
        static void Type(DataGridView grid, int row, string text)
        {
            // BeginEdit works only on the current cell, so that cell is made current first.
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(true), "row " + row + " can't be edited");
            grid.EditingControl.Text = text;
            // EndEdit commits the typed text through the grid's own commit path, unlike Pick,
            // which sets Value directly.
            grid.EndEdit();
        }

        /// <summary>Opens the page with only this axis picked in the run grid; returns it, its monitor and both grids.</summary>
        static (AxisPage_FormPMC1012, DockContent, DataGridView, DataGridView) OpenPicking(int axis)
        {
            Ui.Open("轴-0-11", 1);
            var page = Ui.Page<AxisPage_FormPMC1012>();
            // The monitor form is looked up by key in the global form dictionary.
            var monitor = Ui.Do(() => Global.Instance.FormDirctionary[9101]);
            var run = Ui.Do(() => Ui.Field<DataGridView>(page, "dataGridView_runPara"));
            // Column 6 is the pick flag: with axis 2, row 2 gets "1" and every other row "0", so
            // Start moves only that axis.
            Ui.Do(() => { for (int i = 0; i < run.RowCount; i++) run.Rows[i].Cells[6].Value = i == axis ? "1" : "0"; });
            return (page, monitor, run, Ui.Do(() => Ui.Field<DataGridView>(monitor, "dataGridView_axisState")));
        }

        [Fact]
        public void MoveEndsAtItsTargetAndAxisParametersRoundTrip()
        {
            // Only axis 1 is picked; it goes to 2500 absolute at 5000 pulse/s.
            var (page, monitor, run, state) = OpenPicking(1);
            Ui.Do(() =>
            {
                run.Rows[1].Cells[2].Value = "5000";
                run.Rows[1].Cells[5].Value = "2500";
                Ui.Field<RadioButton>(page, "radioButton_absolute").Checked = true;
            });
            Click(page, "button_Click", "button_Start");
            // WaitFor returns false if monitor row 1 does not reach position 2500.0 with the
            // finished status in time, which fails the assert.
            Assert.True(Ui.WaitFor(() => Equals(state.Rows[1].Cells[1].Value, 2500.0) && Equals(state.Rows[1].Cells[4].Value, "脉冲输出完毕")));

            // Pulse mode, soft limits and the EL/SD/ALM settings of axis 1 are written and read back.
            var para = Ui.Do(() => Ui.Field<DataGridView>(page, "dataGridView_axisPara"));
            Ui.Do(() =>
            {
                // The parameter tab and axis 1 are selected before any row is edited.
                Ui.Field<TabControl>(page, "axisTabControl").SelectedTab = Ui.Field<TabPage>(page, "parameterTabPage");
                Ui.Field<ComboBox>(page, "comboBox_axisNo").SelectedIndex = 1;
                Pick(para, 1, 3);
                Type(para, 4, "4000");
                Type(para, 5, "-4000");
                Pick(para, 7, 1);
                Pick(para, 9, 1);
                Pick(para, 11, 1);
                Pick(para, 12, 1);
            });
            Click(page, "AxisPrm_Button_Click", "button_upload");
            Ui.Do(() =>
            {
                // After the upload, every edited row is reset, so the values checked after the
                // download must come back from the card and not from leftover edits.
                foreach (int row in new[] { 1, 7, 9, 11, 12 }) Pick(para, row, 0);
                para.Rows[4].Cells[1].Value = para.Rows[5].Cells[1].Value = "0";
            });
            Click(page, "AxisPrm_Button_Click", "button_download");
            Ui.Do(() =>
            {
                Assert.Equal("3_CW/CCW下降沿有效", para.Rows[1].Cells[1].Value);
                Assert.Equal(4000.0, para.Rows[4].Cells[1].Value);
                Assert.Equal(-4000.0, para.Rows[5].Cells[1].Value);
                foreach (int row in new[] { 7, 9, 11 }) Assert.Equal("1_使能", para.Rows[row].Cells[1].Value);
                Assert.Equal("1_高电平有效", para.Rows[12].Cells[1].Value);
            });
            Ui.Do(() => { page.Close(); monitor.Close(); });
        }

        [Fact]
        public void SpeedChangeKeepsTheDirectionOfAReversedVelocityMove()
        {
            var (page, monitor, run, state) = OpenPicking(2);
            Ui.Do(() =>
            {
                // Column 7 set to "1" reverses the move, so the speed is expected to be negative.
                run.Rows[2].Cells[7].Value = "1";
                Ui.Field<RadioButton>(page, "radioButton_velMove").Checked = true;
            });
            Click(page, "button_Click", "button_Start");
            Assert.True(Ui.WaitFor(() => Equals(state.Rows[2].Cells[3].Value, -1000.0)));
            Ui.Do(() => run.Rows[2].Cells[2].Value = "3000");
            Click(page, "button_Click", "button_onlineVel");
            // After the online speed change to 3000, the sign must stay negative, giving -3000.0
            // rather than 3000.0.
            Assert.True(Ui.WaitFor(() => Equals(state.Rows[2].Cells[3].Value, -3000.0)));
            Click(page, "button_Click", "button_Stop");
            Assert.True(Ui.WaitFor(() => Equals(state.Rows[2].Cells[4].Value, "指令停止")));
            Ui.Do(() => { page.Close(); monitor.Close(); });
        }

        [Fact]
        public void ReciprocatingWithAnEmptyIntervalIsRefusedAndTheAxisStaysPut()
        {
            var (page, monitor, _, state) = OpenPicking(3);
            Ui.Do(() =>
            {
                Ui.Field<RadioButton>(page, "radioButton_reciprocating").Checked = true;
                Ui.Field<TextBox>(page, "textBox_interval").Text = "";
            });
            // Post is used instead of Do because the handler is expected to raise a message box,
            // and MessageBoxText is then called while that box is up.
            Ui.Post(() => Ui.Call(page, "button_Click", Ui.Field<Button>(page, "button_Start"), EventArgs.Empty));
            Ui.MessageBoxText();
            // The assert passes only if the position stays at zero for the whole 1000 ms wait.
            Assert.False(Ui.WaitFor(() => Convert.ToDouble(state.Rows[3].Cells[1].Value) != 0, 1000));
            Ui.Do(() => { page.Close(); monitor.Close(); });
        }
    }
}
