/*
 * Builds the main window of a motion-control-card tool: it opens the cards through
 * Global.Instance.MotionFuncHandle, keeps one card object per detected product ID in
 * Global.Instance.AllCardList, and docks the log, card-list and first-page forms into dockPanel1.
 * Every menu item goes through menu_strip_item_Click, which switches on the item's Name. Document
 * pages are kept in Global.Instance.FormDirctionary and are all closed before a cold reset, at
 * shutdown and by the close-all command. A thread-pool timer and the driver-install process's
 * Exited event reach UI code only through Invoke. Card_Init can run again after a reset or a
 * driver install, so it starts by clearing the card list.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlviVio.BottomForm;
using AlviVio.CardListForm;
using AlviVio.DriverInstall;
using AlviVio.MainForm;
using AlviVio.Properties;
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio
{
    public partial class MainWindows : Form
    {

        //声明界面是否连接
        public static bool isConnect = false;
        //声明卡的数量
        public static ushort cardNum = 0;
        /// <summary>
        /// Filled by mc_open; entry i is passed to mc_get_controller_version and to the card
        /// constructor for card i, and only the first cardNum entries are read.
        /// </summary>
        public static ushort[] pciSlotIndex = new ushort[8];
        //保存产品ID
        public static string productIDStr = "";

        //实例化
        public MainWindows()
        {
            InitializeComponent();
            // dockPanel1 is created inside InitializeComponent, so the theme can only be set after
            // it, and this happens before Load shows any content.
            dockPanel1.Theme = new PlainTheme();
            // Other code reaches dockPanel1 through this handle, as the oscilloscope branch does.
            Global.Instance.MainWindowsHandle = this;

        }

        //在关闭安装驱动窗口时的处理函数
        private void FormClose()
        {
            // Acts only once the driver_install branch has created a dialog; cards are reopened
            // and the tree rebuilt before that dialog is closed.
            if (installDriver != null)
            {
                Card_Init();                        //重新开卡
                Global.Instance.CardListFormHandle.CardTreeView_Init();
                installDriver.Close();
            }
        }

        /// <summary>
        /// One Process object for the life of the window: Load hooks Exited to it once, and the
        /// driver_install branch passes it by ref into each DriverInstall dialog.
        /// </summary>
        private Process driverInstall = new Process();

        //在窗口加载时引起的事件
        private void MainWindows_Load(object sender, EventArgs e)
        {
            statusStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolStripStatusLabel_time.Alignment = ToolStripItemAlignment.Right;
            // Fires at once and then every 1000 ms on a thread-pool thread; TimerTick hands each
            // update to the UI thread.
            threadTimer = new System.Threading.Timer(TimerTick, null, 0, 1000);
            Global.Instance.LogOutputFormHandle = new LogOutput_Form();
            Global.Instance.LogOutputFormHandle.Show(dockPanel1, DockState.DockBottom);
            // AllCardList is filled here, before CardList_Form is constructed, and the log form
            // already exists by this point.
            Card_Init();
            Global.Instance.CardListFormHandle = new CardList_Form();
            Global.Instance.CardListFormHandle.Show(dockPanel1, DockState.DockLeft);
            Global.Instance.FirstFormHandle = new FirstPage_Form();
            Global.Instance.FirstFormHandle.Show(dockPanel1);
            // Attached once; the handler does nothing until installDriver has been set.
            driverInstall.Exited += new EventHandler(Proc_Exited);
        }

        //关闭窗口事件
        private void MainWindows_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs over a copy because closing a page can change the dictionary during the loop.
            foreach (var childForm in Global.Instance.FormDirctionary.ToArray())
            {
                childForm.Value.Close();
            }
            Global.Instance.FormDirctionary.Clear();
            // Each card object in the list is closed by its ConnectNo.
            foreach (var card in Global.Instance.AllCardList)
            {
                Global.Instance.MotionFuncHandle.mc_close(card.ConnectNo);
            }
            if (threadTimer != null)
            {
                // Stops further callbacks before disposal; a tick already under way can still
                // reach Invoke on the closing form, and TimerTick's catch absorbs that.
                threadTimer.Change(Timeout.Infinite, 1000);
                threadTimer.Dispose();
            }

        }

        //卡测试
        private void Card_Init()
        {
            UInt32 ret = 0;

            // Clearing first lets a second run after a reset or driver install replace the cards
            // instead of adding to them.
            Global.Instance.AllCardList.Clear();
            productIDStr = "";

            // A return of 0 means success; cardNum then holds the count found and pciSlotIndex the
            // slots for those cards.
            ret = Global.Instance.MotionFuncHandle.mc_open(0, 2, "", ref cardNum, pciSlotIndex);
            if (ret == 0)
            {    //"板卡pci识别成功"
                // With success but zero cards, a CardNorvafen on 0 is added so the UI still has
                // one card, while isConnect and the status labels keep their earlier values.
                if (cardNum > 0)
                {
                    isConnect = true;
                    toolStripStatusLabel1.Text = "就绪";
                    toolStripStatusLabel2.Image = (Resources.connect); //就绪图
                    for (int i = 0; i < cardNum; i++)
                    {
                        // Rebuilt for each card, so after the loop it holds the last card's ID,
                        // which the manual_item branch uses to pick a manual.
                        productIDStr = "";
                        // The name arrives as a zero-terminated 128-byte buffer; bytes become
                        // chars up to the first 0, so bytes P,M,C,2,0,0,4 followed by 0 give
                        // PMC2004.
                        byte[] _pdName = new byte[128];
                        byte[] _versionInfo = new byte[128];
                        UInt32 _dllVersion = 0;
                        UInt32 _firmVersion = 0;
                        ret = Global.Instance.MotionFuncHandle.mc_get_controller_version(pciSlotIndex[i],
                            ref _pdName, ref _versionInfo, ref _dllVersion, ref _firmVersion);
                        if (ret == 0)
                        {
                            foreach (var b in _pdName)
                            {
                                char c = (char)b;
                                if (c == 0)
                                    break;
                                productIDStr += ((char)c).ToString();
                            }
                        }
                        // Several IDs map to one card class; an ID not listed, including the empty
                        // string left when the version query fails, only shows an error and adds
                        // nothing, so AllCardList can hold fewer cards than cardNum.
                        switch (productIDStr)
                        {
                            case "PMC2012-P":
                            case "PMC200C":
                                Global.Instance.AllCardList.Add(new CardNorvafen(pciSlotIndex[i]));
                                break;
                            case "PMC2008-P":
                            case "PMC2008":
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
                            default:
                                MessageBox.Show("未知卡类型!", "错误");
                                break;
                        }
                    }
                }
                else
                {
                    Global.Instance.AllCardList.Add(new CardNorvafen(0));  //模拟卡
                }
            }
            else
            {
                MessageBox.Show("开卡失败！", "错误");
            }
        }

        //菜单栏项点击事件
        private void menu_strip_item_Click(object sender, EventArgs e)
        {
            // All items except chinese_item, which has no Click handler, arrive here, and the
            // branch is chosen by the Name set in InitializeComponent.
            string itemName = (sender as ToolStripMenuItem).Name;  //获取触发菜单的名称

            switch (itemName)
            {
                case "card_list_item":
                    // A checked item is taken to mean the form is visible, so a click on it hides
                    // the form.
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
                    // The loop breaks right after Remove, because moving on through a Dictionary
                    // after changing it would throw.
                    foreach (var formId in Global.Instance.FormDirctionary)
                    {
                        // Under Mono IsActivated stays false, so the page is the one shown in the document pane.
                        if (formId.Value == dockPanel1.ActiveDocumentPane?.ActiveContent)
                        {
                            formId.Value.Close();
                            Global.Instance.FormDirctionary.Remove(formId.Key);
                            break;
                        }
                    }
                    break;
                case "close_all_windows_item":
                    // Each page's FormClosing removes its own key, so the loop runs over a copy.
                    foreach (var form in Global.Instance.FormDirctionary.ToArray())
                    {
                        form.Value.Close();
                    }
                    Global.Instance.FormDirctionary.Clear();
                    break;
                case "driver_install":
                    // Only an OK result starts an install; the chosen type text and action index
                    // go to DriverInstall, and FormClose reopens the cards when the process exits.
                    var driverDialog = new CardDriverSelect_Form();
                    if (driverDialog.ShowDialog() == DialogResult.OK)
                    {
                        string driverType = driverDialog.comboBox_selectType.Text;
                        int driverAction = driverDialog.comboBox_action.SelectedIndex;
                        installDriver = new DriverInstall.DriverInstall(driverType, driverAction, ref driverInstall);
                        installDriver.ShowDialog();
                    }
                    break;
                case "oscilloscope_item":
                    // The same key is used as the page's Tag and its dictionary key, so only one
                    // oscilloscope page exists and a second click just activates it.
                    int tagMdiKey = 0x01;
                    if (Global.Instance.FormDirctionary.ContainsKey(tagMdiKey))
                    {
                        Global.Instance.FormDirctionary[tagMdiKey].Activate();
                    }
                    else
                    {
                        var mdiForm = new OscilloscopePage_Form();
                        mdiForm.Tag = tagMdiKey;
                        Global.Instance.FormDirctionary.Add(tagMdiKey, mdiForm);
                        mdiForm.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }
                    break;
                case "function_test_item":
                    {
                        // The page comes from its Instance property rather than being created
                        // here, and is shown without dockPanel1.
                        var functionTestForm = FunctionTestPage_Form.Instance;
                        functionTestForm.Show();
                        if (!functionTestForm.IsActivated)
                        {
                            functionTestForm.Activate();
                        }
                    }
                    break;
                case "firmware_burn_item":
                    {
                        // The selected node may sit at any depth; walking up to the root gives the
                        // card node, whose Index is the card's position, so a node under the
                        // second root gives 1.
                        TreeNode tn = Global.Instance.CardListFormHandle.cardList_treeView.SelectedNode;
                        if (tn != null)
                        {
                            TreeNode tmpTn = tn;
                            while (tmpTn.Parent != null)
                            {
                                tmpTn = tmpTn.Parent;
                            }

                            // The using disposes the modal dialog once ShowDialog returns.
                            using (var updateForm = new FirmwareUpdate_Form(tmpTn.Index))
                                updateForm.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("请先在左侧选择要升级的卡！", "提示");
                        }
                    }
                    break;
                case "card_reset_item":  //硬件复位
                    {
                        // As with firmware burning, the root's Index is used to index AllCardList,
                        // so the tree's top-level order must match that list.
                        TreeNode tn = Global.Instance.CardListFormHandle.cardList_treeView.SelectedNode;
                        if (tn != null)
                        {
                            TreeNode tmpTn = tn;
                            while (tmpTn.Parent != null)
                            {
                                tmpTn = tmpTn.Parent;
                            }
                            int index = tmpTn.Index;
                            // The reset is sent only when the user confirms with OK.
                            if (MessageBox.Show("在冷复位时请确保相关运动已经停止！", "是否要进行冷复位",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                            {
                                //复位卡
                                CardReset(Global.Instance.AllCardList[index].ConnectNo);
                            }
                        }
                        else
                        {
                            MessageBox.Show("请先在左侧选择要复位的卡！", "提示");
                        }
                    }
                    break;
                case "quit_item":
                    Close();
                    break;
                case "setUp_item":
                case "english_item":
                case "about_item":
                    // These three items share one message box and do nothing else.
                    MessageBox.Show("升级中！", "提示");
                    break;
                case "manual_item":
                    var readmeFile = "";
                    // Uses the last enumerated card's ID; an empty or unmatched ID leaves
                    // readmeFile empty, so File.Exists fails and the not-found message is shown.
                    switch (productIDStr)
                    {
                        case "PMC2012-P":
                        case "PMC200C":
                        case "PMC2008":
                        case "PMC2004-P":
                        case "PMC2004":
                            // Paths are built from the current working directory, which need not
                            // be the executable's folder.
                            readmeFile = Environment.CurrentDirectory + "\\Document\\PMC2000-P系列软件用户手册.pdf";
                            break;
                        case "PIO6464-P":
                            readmeFile = Environment.CurrentDirectory + "\\Document\\PIO6464-P使用手册.pdf";
                            break;
                        case "PMC1008-P":
                        case "PMC1012-P":
                            readmeFile = Environment.CurrentDirectory + "\\Document\\PMC1000-P系列软件用户手册.pdf";
                            break;
                    }
                    if (File.Exists(readmeFile))
                    {
                        // explorer.exe opens the PDF with whatever viewer is associated with it.
                        Process.Start("explorer.exe", readmeFile);
                    }
                    else
                    {
                        MessageBox.Show(@"未找到帮助手册", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    break;
            }
        }

        //安装驱动退出事件
        private void Proc_Exited(object sender, EventArgs e)
        {
            // Exited is raised off the UI thread, so FormClose runs through Invoke, which waits
            // until it finishes.
            if (installDriver != null)
            {
                this.Invoke(new FormClose_DG(FormClose));
            }
        }

        /// <summary>
        /// 卡复位，冷复位相当于掉电。
        /// </summary>   
        public void CardReset(ushort _connectNo)
        {
            UInt32 ret = 0;
            UInt32 errorCode = 0;

            // All document pages are closed and the dictionary cleared before the reset command is
            // sent.
            foreach (var childForm in Global.Instance.FormDirctionary.ToArray())
            {
                childForm.Value.Close();
            }
            Global.Instance.FormDirctionary.Clear();
            Global.Log_AddMessage(0, "复位中，请等待...");
            // A return of 0 means success; any other value is logged at level 1 with the raw code,
            // while progress and success use level 0.
            ret = Global.Instance.MotionFuncHandle.mc_cold_reset(_connectNo);
            if (ret == 0)
            {
                Thread.Sleep(5000);   //阻塞主线程，防止查询未初始化控制器
                // Card_Init rebuilds AllCardList for every card, not just the one reset, and the
                // tree is then rebuilt from that list.
                Card_Init();
                Global.Instance.CardListFormHandle.CardTreeView_Init();
                Global.Log_AddMessage(0, "复位成功");
            }
            else
            {
                errorCode = ret;
                Global.Log_AddMessage(1, "复位错误！错误码:" + errorCode.ToString());
            }
        }

        //在状态栏显示时间
        private void UpdateStatusStrip(string _time)
        {
            toolStripStatusLabel_time.Text = _time;
        }

        //定时器的回调函数
        private void TimerTick(object value)
        {
            var dateTime = "";
            // Uses the current culture's default date and time format.
            dateTime = DateTime.Now.ToString();
            try
            {
                // Invoke can throw once the form's handle is gone, for example during shutdown;
                // the empty catch drops that tick.
                this.Invoke(new UpdateStatusStrip_DG(UpdateStatusStrip), dateTime); //更新状态栏界面
            }
            catch (Exception)
            { }
        }


    }
}
