/*
 * Checks the main window against the three cards Ui sets up. It covers the start-up state, the
 * card info page, hiding and showing the docked panes, closing pages, cold reset, and the menu
 * items that only answer with a message. Ui.Menu posts the click without waiting, so each result
 * is polled with Ui.WaitFor or read from the message box that Ui.MessageBoxText closes.
 */
using System.Linq;
using System.Windows.Forms;
using AlviVio.MainForm;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace AlviVio.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartOpensTheSimulatedCardWithTreeLogAndFirstPage()
        {
            var main = Ui.Main;
            Assert.True(MainWindows.isConnect);
            Assert.Equal("就绪", Ui.Do(() => Ui.Field<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text));
            var root = Ui.Do(() => Global.Instance.CardListFormHandle.cardList_treeView.Nodes[0]);
            // One root per card, named model and index, in the order Ui lists them in
            // MCDLL_SIM_PRODUCT.
            Assert.Equal(new[] { "PMC2012-P-0", "PMC1012-P-1", "PIO6464-P-2" },
                Ui.Do(() => Global.Instance.CardListFormHandle.cardList_treeView.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
            Assert.Contains(root.Nodes.Cast<TreeNode>(), n => n.Text == "模块-插补");
            Assert.Contains("MC_Open(", Ui.Log);
            Assert.True(Ui.Do(() => Global.Instance.FirstFormHandle.Visible));
        }

        [Fact]
        public void CardInfoShowsWhatTheCardReported()
        {
            Ui.Open("板卡信息");
            var page = Ui.Page<CardMessagePage_Form>();
            // Waits because the labels are filled after the page opens. A PMC2012-P reports 12
            // axes and 16 inputs.
            Assert.True(Ui.WaitFor(() => Ui.Field<Label>(page, "label_productID").Text == "PMC2012-P"));
            Assert.Equal("12", Ui.Do(() => Ui.Field<Label>(page, "label_axisNum").Text));
            Assert.Equal("16", Ui.Do(() => Ui.Field<Label>(page, "label_inputNum").Text));
        }

        [Fact]
        public void CardListAndLogHideAndShowAgain()
        {
            var main = Ui.Main;
            // The card list is cast to DockContent so both tuples share one element type.
            foreach (var pair in new[] { ("card_list_item", (DockContent)Global.Instance.CardListFormHandle), ("message_output_item", Global.Instance.LogOutputFormHandle) })
            {
                Ui.Menu(pair.Item1);
                // The first click hides the pane and unchecks its item, and the second restores
                // both, so the loop leaves both panes visible.
                Assert.True(Ui.WaitFor(() => !pair.Item2.Visible && Ui.Field<ToolStripMenuItem>(main, pair.Item1).CheckState == CheckState.Unchecked));
                Ui.Menu(pair.Item1);
                Assert.True(Ui.WaitFor(() => pair.Item2.Visible && Ui.Field<ToolStripMenuItem>(main, pair.Item1).CheckState == CheckState.Checked));
            }
        }

        [Fact]
        public void CloseCurrentClosesTheActivePageAndCloseAllClosesEveryPage()
        {
            Ui.Open("板卡信息");
            Ui.Open("PWM");
            var pwm = Ui.Page<PWM_Form>();
            // PWM is made the active page, so close-current closes it and leaves the card info
            // page open.
            Ui.Do(() => pwm.Activate());
            Ui.Menu("close_cur_windows_item");
            Assert.True(Ui.WaitFor(() => pwm.IsDisposed));
            Ui.Open("PWM");
            // At least the card info page and the new PWM page are open. Pages left by earlier
            // tests may raise the count.
            Assert.True(Ui.WaitFor(() => Global.Instance.FormDirctionary.Count >= 2));
            Ui.Menu("close_all_windows_item");
            Assert.True(Ui.WaitFor(() => Global.Instance.FormDirctionary.Count == 0));
        }

        [Fact]
        public void ColdResetReopensTheCardsOrAsksForACard()
        {
            // With no node selected, the reset only asks for a card.
            Ui.Do(() => Global.Instance.CardListFormHandle.cardList_treeView.SelectedNode = null);
            Ui.Menu("card_reset_item");
            Assert.Equal("请先在左侧选择要复位的卡！", Ui.MessageBoxText());

            Ui.Do(() => Global.Instance.CardListFormHandle.cardList_treeView.SelectedNode = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[0]);
            Ui.Menu("card_reset_item");
            // The message box the reset shows is closed unread, since it would otherwise hold the
            // reset.
            Ui.MessageBoxText();
            Assert.True(Ui.WaitFor(() => Global.Instance.LogOutputFormHandle.richTextBox_outputMessage.Text.Contains("复位成功"), 15000));
            Assert.Contains("MC_ColdReset(0) = 0", Ui.Log);
            // After the reset the tree is rebuilt with the same first card.
            Assert.Equal("PMC2012-P-0", Ui.Do(() => Global.Instance.CardListFormHandle.cardList_treeView.Nodes[0].Text));
        }

        [Fact]
        public void SettingsLanguageAboutAndManualSayTheirMessage()
        {
            // Each of these three items answers with the same 升级中！ box.
            foreach (var item in new[] { "setUp_item", "english_item", "about_item" })
            {
                Ui.Menu(item);
                Assert.Equal("升级中！", Ui.MessageBoxText());
            }
            Ui.Menu("manual_item");
            Assert.Equal("未找到帮助手册", Ui.MessageBoxText());
        }
    }
}
