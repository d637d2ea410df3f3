/*
 * Tests the firmware download dialog, opened from the main menu and from a card's info page, and
 * the driver install flow started from the main menu. Dialogs are looked up with Shown. Log checks
 * look only at the part of the log written after the test began. Card 0 is selected in the tree
 * before the menu opens the download dialog.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlviVio.MainForm;
using Xunit;

namespace AlviVio.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// The card tree of the main window.
        /// </summary>
        static TreeView Tree { get { return Global.Instance.CardListFormHandle.cardList_treeView; } }

        // The newest shown dialog of type T; one closed earlier may still be listed, hidden.
        static T Shown<T>() where T : Form
        {
            T found = null;
            Assert.True(Ui.WaitFor(() => (found = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible)) != null), typeof(T).Name + " did not open");
            return found;
        }

        /// <summary>
        /// Types a path and presses start; the caller then reads the outcome from the message box.
        /// </summary>
        static void Start(FirmwareUpdate_Form dialog, string path)
        {
            Ui.Do(() => Ui.Field<TextBox>(dialog, "textBox_filePath").Text = path);
            Ui.Post(() => Ui.Field<Button>(dialog, "button_start").PerformClick());
        }

        [Fact]
        public void FirmwareDownloadFromTheMenuRunsToCompletion()
        {
            // A new, empty temporary file is enough for the download to succeed.
            var file = Path.GetTempFileName();
            // Log length before the test starts, so calls logged by earlier tests are not counted.
            int logStart = Ui.Log.Length;
            Ui.Do(() => Tree.SelectedNode = Tree.Nodes[0]);
            Ui.Menu("firmware_burn_item");
            var dialog = Shown<FirmwareUpdate_Form>();
            Assert.Equal("PMC2012-P", Ui.Do(() => Ui.Field<Label>(dialog, "label_productID").Text));
            Start(dialog, file);
            Assert.Equal("固件更新成功！", Ui.MessageBoxText());
            Assert.Equal(100, Ui.Do(() => Ui.Field<ProgressBar>(dialog, "progressBar_download").Value));
            var log = Ui.Log.Substring(logStart);
            Assert.Contains("MC_DownloadFile(0,0," + file + ") = 0", log);
            // A successful run here must log no MC_GetUpDownProgressRatio call, while the bar
            // still ends at 100.
            Assert.DoesNotContain("MC_GetUpDownProgressRatio", log);
            Ui.Do(() => dialog.Close());
            File.Delete(file);
        }

        [Fact]
        public void FirmwareFromTheCardInfoPageReportsNoFileAndAMissingFile()
        {
            Ui.Open("板卡信息", 1);
            CardMessagePage_Form page = null;
            // Among the open pages, the one for card 1 is picked by its private objectNo field.
            Assert.True(Ui.WaitFor(() => (page = Global.Instance.FormDirctionary.Values.OfType<CardMessagePage_Form>()
                .FirstOrDefault(p => Ui.Field<int>(p, "objectNo") == 1)) != null));
            Ui.Post(() => Ui.Field<Button>(page, "button1").PerformClick());
            var dialog = Shown<FirmwareUpdate_Form>();
            Start(dialog, "");
            // An empty path is rejected with a message before any download call.
            Assert.Equal("请先选择固件文件！", Ui.MessageBoxText());
            Start(dialog, "/nonexistent/firmware.bin");
            // A missing file yields the download's error code, 10011, both in the message and as
            // the logged return value.
            Assert.Equal("固件下载失败！错误码:10011", Ui.MessageBoxText());
            Assert.Contains("MC_DownloadFile(1,0,/nonexistent/firmware.bin) = 10011", Ui.Log);
            Ui.Do(() => { dialog.Close(); page.Close(); });
        }

        [Fact]
        public void DriverInstallRunsTheInstallerAndBringsTheCardTreeBack()
        {
            Ui.Menu("driver_install");
            var select = Shown<CardDriverSelect_Form>();
            Ui.Do(() => Ui.Field<Button>(select, "cancel").PerformClick());
            // Cancel hides the selection dialog, and no install dialog becomes visible.
            Assert.True(Ui.WaitFor(() => !select.Visible));
            Assert.Empty(Ui.Do(() => Application.OpenForms.OfType<DriverInstall.DriverInstall>().Where(f => f.Visible).ToArray()));

            int logStart = Ui.Log.Length;
            Ui.Menu("driver_install");
            select = Shown<CardDriverSelect_Form>();
            Ui.Do(() =>
            {
                select.comboBox_selectType.SelectedItem = "PMC2012-P";
                select.comboBox_action.SelectedIndex = 0;
                Ui.Field<Button>(select, "ok").PerformClick();
            });
            var install = Shown<DriverInstall.DriverInstall>();
            Assert.Equal("正在安装 PMC2012-P 驱动…", Ui.Do(() => Ui.Field<Label>(install, "label_state").Text));
            Assert.True(Ui.WaitFor(() => !install.Visible, 15000), "the install dialog did not close");
            var proc = Ui.Field<Process>(Ui.Main, "driverInstall");
            // The installer process started by the main window gets the script path, the chosen
            // type and action 0 as arguments, and must exit with 0.
            Assert.EndsWith("install.sh\" PMC2012-P 0", proc.StartInfo.Arguments);
            Assert.Equal(0, proc.ExitCode);
            // After the install the card is opened again, and the tree lists the three cards in
            // order.
            Assert.Contains("MC_Open(", Ui.Log.Substring(logStart));
            Assert.Equal(new[] { "PMC2012-P-0", "PMC1012-P-1", "PIO6464-P-2" },
                Ui.Do(() => Tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
        }
    }
}
