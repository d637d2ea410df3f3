/*
 * Runs the application's main window: on load it starts a one-second clock for the status strip,
 * docks the log, card list and first-page forms, and opens and lists the controller cards.
 * Card_Init fills Global.Instance.AllCardList and the static card fields, and reset, driver
 * install and first load all call it again. Every menu item reaches menu_strip_item_Click, which
 * branches on the item's Name. Child pages opened here are kept in
 * Global.Instance.FormDirctionary. Closing, resetting and close-all empty that dictionary, and
 * closing the window also closes each card.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using WeifenLuo.WinFormsUI.Docking;
using AlviVio.DriverInstall;
using AlviVio.MainForm;
using AlviVio.BottomForm;
using AlviVio.CardListForm;

namespace AlviVio
{
    public partial class MainWindows : Form
    {
        /// <summary>
        /// Used with Invoke so FormClose runs on the UI thread when the driver install process
        /// exits.
        /// </summary>
        delegate void FormClose_DG();
        DriverInstall.DriverInstall installDriver;
        /// <summary>
        /// One Process object for the window's lifetime, handed by ref to each DriverInstall dialog
        /// so its Exited event reaches Proc_Exited.
        /// </summary>
        private Process driverInstall = new Process();
        /// <summary>
        /// Set to true only by Card_Init, when at least one card is found.
        /// </summary>
        public static bool isConnect = false;
        public static UInt16 cardNum = 0;
        /// <summary>
        /// Filled by mc_open with the slot index of each found card; only the first cardNum entries
        /// are read.
        /// </summary>
        public static UInt16[] pciSlotIndex = new UInt16[8];
        /// <summary>
        /// After Card_Init this holds the product ID of the last card read, and manual_item picks
        /// its manual from it.
        /// </summary>
        public static String productIDStr = "";
        delegate void UpdateStatusStrip_DG(String _time);
        /// <summary>
        /// Fires on a thread-pool thread, so TimerTick must marshal to the UI thread.
        /// </summary>
        System.Threading.Timer threadTimer;
        public MainWindows()
        {
            InitializeComponent();
            // Registers this window in Global so other forms can reach it, for example to dock
            // pages into dockPanel1.
            Global.Instance.MainWindowsHandle = this;
        }
       
        private void MainWindows_Load(object sender, EventArgs e)
        {
            statusStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;      
            toolStripStatusLabel_time.Alignment = ToolStripItemAlignment.Right;
            // Due time 0 and period 1000 ms: the clock label updates at once and then every
            // second.
            threadTimer = new System.Threading.Timer(TimerTick, null, 0, 1000);
           
            //main form init
            Global.Instance.LogOutputFormHandle = new LogOutput_Form();
            Global.Instance.LogOutputFormHandle.Show(dockPanel1, DockState.DockBottom);
           
            // Cards are opened before the card list form is created, so AllCardList is already
            // filled by then.
            Card_Init();
            Global.Instance.CardListFormHandle = new CardList_Form();
            Global.Instance.CardListFormHandle.Show(dockPanel1, DockState.DockLeft);
            Global.Instance.FirstFormHandle = new FirstPage_Form();
            Global.Instance.FirstFormHandle.Show(dockPanel1);
            driverInstall.Exited += new EventHandler(Proc_Exited);
        }

        private void MainWindows_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes from an array snapshot so the dictionary can change while forms close without
            // breaking the loop.
            foreach (var CurForms in Global.Instance.FormDirctionary.ToArray())
            {
                CurForms.Value.Close();
            }

            Global.Instance.FormDirctionary.Clear();
            foreach (var cardItem in Global.Instance.AllCardList)
            {
                Global.Instance.MotionFuncHandle.mc_close(cardItem.ConnectNo);
            }

            if (threadTimer != null)
            {
                // Dueing at -1 (infinite) stops further callbacks before the timer is disposed.
                threadTimer.Change(-1 ,1000);
                threadTimer.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds AllCardList from scratch each call. If mc_open returns non-zero, it shows an
        /// error and leaves the list empty and productIDStr empty.
        /// </summary>
        private void Card_Init()
        {
            Global.Instance.AllCardList.Clear();
            productIDStr = "";
            if (Global.Instance.MotionFuncHandle.mc_open(0, 2, "", ref cardNum, pciSlotIndex) != 0)
            {
                MessageBox.Show("开卡失败！", "错误");
                return;
            }
                
            // With no cards found, a CardNorvafen on connect number 0 is added so the list is
            // never empty, and isConnect stays false.
            if (cardNum > 0)
            {
                isConnect = true;
                toolStripStatusLabel1.Text = "就绪";
                toolStripStatusLabel2.Image = Properties.Resources.connect; 
                for (int i = 0; i < cardNum; i++)
                {
                    // Reset for each card, so the ID is built only from this card's bytes.
                    productIDStr = "";
                    byte[] dataBuf1 = new byte[128];
                    byte[] dataBuf2 = new byte[128];
                    UInt32 slave_index = 0;
                    UInt32 slave_count = 0;
                    // On a non-zero return productIDStr stays empty, the switch falls to default,
                    // and no card is added for this slot.
                    if (Global.Instance.MotionFuncHandle.mc_get_controller_version(pciSlotIndex[i], ref dataBuf1, ref dataBuf2, ref slave_index, ref slave_count) == 0)
                    {
                        // Reads dataBuf1 as a zero-terminated byte string. For example, the bytes
                        // for P, M, C, 2, 0, 0, 4 followed by 0 give "PMC2004", which adds a
                        // CardPMC2004_P.
                        foreach (var curByte in dataBuf1)
                        {
                            char ch = (char)curByte;
                            if (ch == 0)
                                break;
                            productIDStr += ch.ToString();
                        }
                    }

                    switch (productIDStr)
                    {
                        case "PMC2012-P":
                        case "PMC200C":
                            Global.Instance.AllCardList.Add(new CardNorvafen(pciSlotIndex[i]));
                            break;
                        case "PMC2004-P":
                        case "PMC2004":
                            Global.Instance.AllCardList.Add(new CardPMC2004_P(pciSlotIndex[i]));
                            break;
                        case "PIO6464-P":
                            Global.Instance.AllCardList.Add(new CardPIO6464_P(pciSlotIndex[i]));
                            break;
                        case "PMC1012-P":
                        case "PMC1008-P":
                            Global.Instance.AllCardList.Add(new CardPMC1012_P(pciSlotIndex[i]));
                            break;
                        // An unrecognised ID adds nothing, so AllCardList can hold fewer entries
                        // than cardNum.
                        default:
                            MessageBox.Show("未知卡类型!", "错误");
                            break;
                    }                                        
                }
            }
            else
            {
                Global.Instance.AllCardList.Add(new CardNorvafen(0));
            }
        }

        private void menu_strip_item_Click(object sender, EventArgs e)
        {
            // Each case matches the Name set in the designer, so renaming a menu item also means
            // changing its case here.
            switch((sender as ToolStripMenuItem).Name)
            {
                #region 窗口_始
                case "card_list_item":
                    // The check mark is read as the pane's current visibility: checked hides it
                    // and unchecked shows it.
                    if (card_list_item.CheckState == CheckState.Checked)
                    {
                        Global.Instance.CardListFormHandle.Hide();
                    }
                    else if (card_list_item.CheckState == CheckState.Unchecked)
                    {
                        Global.Instance.CardListFormHandle.Show();
                    }
                    break;
                case "message_output_item":
                    if (message_output_item.CheckState == CheckState.Checked)
                    {
                        Global.Instance.LogOutputFormHandle.Hide();
                    }
                    else if (message_output_item.CheckState == CheckState.Unchecked)
                    {
                        Global.Instance.LogOutputFormHandle.Show();
                    }
                    break;
                case "close_cur_windows_item":
                    // Only the active page is closed. The break leaves the loop right after
                    // Remove, before the changed dictionary is enumerated again.
                    foreach(var CurForms in Global.Instance.FormDirctionary)
                    {
                        if(CurForms.Value.IsActivated)
                        {
                            CurForms.Value.Close();
                            Global.Instance.FormDirctionary.Remove(CurForms.Key);
                            break;
                        }
                    }
                    break;
                case "close_all_windows_item":
                    foreach (var CurForms in Global.Instance.FormDirctionary)
                    {
                        CurForms.Value.Close();
                    }

                    Global.Instance.FormDirctionary.Clear();
                    break;
                #endregion

                #region 工具_始
                case "driver_install":
                    // Modal dialog. Its type text and action index are only used when it returns
                    // OK.
                    CardDriverSelect_Form CardSelectFunc = new CardDriverSelect_Form();
                    if(CardSelectFunc.ShowDialog() == DialogResult.OK)
                    {
                        String selectTypeStr = "";
                        int selectAction = 0;
                        selectTypeStr = CardSelectFunc.comboBox_selectType.Text;
                        selectAction = CardSelectFunc.comboBox_action.SelectedIndex;
                        // The shared process is passed by ref. When it exits, Proc_Exited closes
                        // this dialog and reloads the cards.
                        installDriver = new DriverInstall.DriverInstall(selectTypeStr, selectAction, ref driverInstall);
                        installDriver.ShowDialog();
                    }

                    break;
                case "oscilloscope_item":

                    // Key 1 keeps at most one oscilloscope page: a second click activates the
                    // existing one.
                    int oscilloscopeKey = 1;
                    if (Global.Instance.FormDirctionary.ContainsKey(oscilloscopeKey))
                    {
                        Global.Instance.FormDirctionary[oscilloscopeKey].Activate();
                    }
                    else
                    {
                        OscilloscopePage_Form osciPageRT25 = new OscilloscopePage_Form();
                        osciPageRT25.Tag = oscilloscopeKey;
                        Global.Instance.FormDirctionary.Add(oscilloscopeKey, osciPageRT25);
                        osciPageRT25.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }
                    break;

                case "function_test_item":
                    // Reuses the class's single Instance instead of creating a new page each time.
                    FunctionTestPage_Form functionTestFrm = FunctionTestPage_Form.Instance;
                    functionTestFrm.Show();
                    if (!functionTestFrm.IsActivated)
                    {
                        functionTestFrm.Activate();
                    }
                    break;
                case "firmware_burn_item":
                    // The selected node may be a child of a card node, so the loop climbs to the
                    // top-level node, whose Index identifies the card.
                    TreeNode cardNode = Global.Instance.CardListFormHandle.cardList_treeView.SelectedNode;
                    if (cardNode != null)
                    {
                        TreeNode topNode = cardNode;
                        while (topNode.Parent != null)
                        {
                            topNode = topNode.Parent;
                        }
                        FirmwareUpdate_Form firmUpdateForm = new FirmwareUpdate_Form(topNode.Index);
                        firmUpdateForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("请先在左侧选择要升级的卡！", "提示");
                    }
                    break;
                case "card_reset_item":
                    cardNode = Global.Instance.CardListFormHandle.cardList_treeView.SelectedNode;
                    if (cardNode != null)
                    {
                        TreeNode topNode = cardNode;
                        while (topNode.Parent != null)
                        {
                            topNode = topNode.Parent;
                        }
                        // topNode.Index is used directly as an index into AllCardList, so the
                        // tree's top-level nodes must be in the same order as AllCardList.
                        int cardIndex = topNode.Index;

                        // The reset runs only after OK on this warning.
                        if (MessageBox.Show("在冷复位时请确保相关运动已经停止！", "是否要进行冷复位", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            CardReset(Global.Instance.AllCardList[cardIndex].ConnectNo);
                        }
                    }
                    else
                    {
                        MessageBox.Show("请先在左侧选择要复位的卡！", "提示");
                    }
                    break;
                #endregion

                #region 选项_始
                case "setUp_item":
                    MessageBox.Show("升级中！", "提示");
                    break;
                case "quit_item":
                    this.Close();
                    break;
                #endregion

                #region 语言_始
                case "english_item":
                    MessageBox.Show("升级中！", "提示");
                    break;
                #endregion

                #region  帮助_始
                case "manual_item":

                    String path1 = "";
                    // The choice follows productIDStr, the last card read. For an empty or unknown
                    // ID path1 stays "", File.Exists returns false, and the not-found message
                    // shows.
                    switch(productIDStr)
                    {
                        case "PMC2012-P":
                        case "PMC200C":
                        case "PMC2004-P":
                        case "PMC2004":
                            path1 = System.Environment.CurrentDirectory + "\\Document\\PMC2000-P系列软件用户手册.pdf";
                            break;
                        case "PIO6464-P":
                            path1 = System.Environment.CurrentDirectory + "\\Document\\PIO6464-P使用手册.pdf";
                            break;
                        case "PMC1012-P":
                        case "PMC1008-P":
                            path1 = System.Environment.CurrentDirectory + "\\Document\\PMC1000-P系列软件用户手册.pdf";
                            break;
                    }
                    
                    if (System.IO.File.Exists(path1))
                    {
                        // The quotes keep a path with spaces as one argument to explorer.exe.
                        System.Diagnostics.Process.Start("explorer.exe", "\"" + path1 + "\"");
                    }
                    else
                    {
                        MessageBox.Show("未找到帮助手册", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    break;

                case "about_item":
                    MessageBox.Show("升级中！", "提示");
                    break;
                    #endregion
            }
        }
        /// <summary>
        /// The Exited event arrives off the UI thread, so the reload and close are marshalled with
        /// Invoke. Nothing happens if no install dialog was ever created.
        /// </summary>
        private void Proc_Exited(object sender, EventArgs e)
        {
            if(installDriver != null)
            {
                this.Invoke(new FormClose_DG(FormClose));
            }
        }
        /// <summary>
        /// Reloads the cards and the card tree, since the install may have changed which cards are
        /// present, and then closes the modal install dialog. This lets its ShowDialog call return.
        /// </summary>
        private void FormClose()
        {
            if (installDriver != null)
            {
                Card_Init();
                Global.Instance.CardListFormHandle.CardTreeView_Init();
                installDriver.Close();
            }
        }
        public void CardReset(UInt16 _connectNo)
        {
            // All open pages are closed first, since the card list is rebuilt after the reset.
            foreach (var CurForms in Global.Instance.FormDirctionary.ToArray())
            {
                CurForms.Value.Close();
            }
            Global.Instance.FormDirctionary.Clear();

            Global.Log_AddMessage(0, "复位中，请等待...");

            UInt32 error = Global.Instance.MotionFuncHandle.mc_cold_reset(_connectNo);
            if (error == 0)
            {
                // Waits 5 s on the calling thread before reopening the cards. When called from the
                // menu this blocks the UI for that time.
                System.Threading.Thread.Sleep(5000);

                Card_Init();
                Global.Instance.CardListFormHandle.CardTreeView_Init();
                Global.Log_AddMessage(0, "复位成功");
            }
            else
            {
                // On a non-zero code the card list is not rebuilt, and the code is written to the
                // log.
                Global.Log_AddMessage(1, "复位错误！错误码:" + error.ToString());
            }
        }

        private void UpdateStatusStrip(String _time)
        {
            toolStripStatusLabel_time.Text = _time;
        }

        private void TimerTick(Object value)
        {
            String timeStr = "";
            // Formatted with the current culture's default date and time pattern.
            timeStr = System.DateTime.Now.ToString(); 
            try
            {
                // Invoke throws once the window's handle is gone, for example while closing. The
                // empty catch drops that tick.
                this.Invoke(new UpdateStatusStrip_DG(UpdateStatusStrip), timeStr);
            }
            catch (Exception)
            {
            }
        }
    }
}
