/*
 * Runs controller functions from the function test page. A function is chosen by its name in the
 * list, its parameter values are typed into column 2 of the grid row by row, and run is pressed.
 * Results are read from the result box, the log or a message box.
 */
using System.Windows.Forms;
using AlviVio.MainForm;
using Xunit;

namespace AlviVio.Tests
{
    public class FunctionTestTests
    {
        // Chooses the function on the page, types the values into its grid and runs it.
        static void Run(FunctionTestPage_Form page, string function, params string[] values)
        {
            Ui.Do(() =>
            {
                var list = Ui.Field<ListBox>(page, "listBox_function");
                // IndexOf gives -1 for an unknown name, which clears the selection.
                list.SelectedIndex = list.Items.IndexOf(function);
                var grid = Ui.Field<DataGridView>(page, "dataGridView_para");
                // Value i goes into row i, so the grid needs a row for each value.
                for (int i = 0; i < values.Length; i++)
                    grid.Rows[i].Cells[2].Value = values[i];
            });
            Ui.Post(() => Ui.Field<Button>(page, "button_run").PerformClick());
        }

        static FunctionTestPage_Form Open()
        {
            Ui.Menu("function_test_item");
            FunctionTestPage_Form page = null;
            // The page is reached through the static FunctionTestPage_Form.Instance after the menu
            // item shows it.
            Assert.True(Ui.WaitFor(() => (page = FunctionTestPage_Form.Instance).Visible));
            return page;
        }

        [Fact]
        public void SetThenGetShowsTheValueThatCameBack()
        {
            var page = Open();
            Run(page, "MC_SetOutIoBit", "0", "20", "1");
            Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(page, "textBox_result").Text.StartsWith("返回值: 0")));
            Run(page, "MC_GetOutIoBit", "0", "20");
            // After output 20 has been set to 1, reading it back shows _ioState = 1.
            Assert.True(Ui.WaitFor(() => Ui.Field<TextBox>(page, "textBox_result").Text.Contains("_ioState = 1")));
            Assert.Contains("MC_GetOutIoBit(0,20,1) = 0", Ui.Log);
            Ui.Do(() => page.Close());
        }

        [Fact]
        public void ABadValueIsReported()
        {
            var page = Open();
            // A non-numeric value makes the run report an error in a message box starting with
            // 执行出错.
            Run(page, "MC_SetOutIoBit", "0", "abc", "1");
            Assert.StartsWith("执行出错", Ui.MessageBoxText());
            Ui.Do(() => page.Close());
        }
    }
}
