/*
 * Builds and runs the dockable "控制卡列表" panel: a tree with one root per card in
 * Global.Instance.AllCardList, and under each root the pages that card offers. CardTreeView_Init
 * builds the tree on Load. It stores an integer in each leaf's Tag to say what kind of page the
 * leaf opens. On a double click, the handler reads that Tag and the root's position and turns them
 * into a numeric key. It uses that key in Global.Instance.FormDirctionary to bring an open page to
 * the front, or to create, register and dock a new one. VisibleChanged keeps the main window's
 * card_list_item check mark in step with whether this panel is shown.
 */
using System;
using System.Windows.Forms;

//声明WeifenLuo.WinFormsUI.Docking命名空间
using WeifenLuo.WinFormsUI.Docking;



namespace AlviVio.CardListForm
{
    /// <summary>
    /// CardList_Form 声明CardList_Form类，该类
    /// 继承自WeinFenLuo.WinFormUI.Docking命名空间中的
    /// DockContent类
    /// </summary>
    public partial class CardList_Form : DockContent
    {
        //减少窗体闪烁
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls in one
                // double-buffered pass, bottom to top. This cuts flicker while the tree is cleared
                // and refilled. OR-ing it in keeps every style the base class already set.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }


        /// <summary>
        /// 默认构造函数
        /// </summary>
        public CardList_Form()
        {
            //初始化组件，对组件进行实例化
            InitializeComponent();
        }

        //控制卡列表窗口加载
        private void CardList_Form_Load(object sender, EventArgs e)
        {
            // The tree is built only when the form loads. To show cards added to AllCardList
            // later, CardTreeView_Init must be called again.
            CardTreeView_Init();
        }

        #region//////////////控制卡列表表格初始化////////////////////////
        /// <summary>
        /// Rebuilds the whole tree from Global.Instance.AllCardList. Each card gets a root node,
        /// then the children: "板卡信息", then the axis and interpolation groups if the card has axes,
        /// then a "模块-功能" group with one leaf per enabled module. Leaves get an int Tag that
        /// cardList_treeView_NodeMouseDoubleClick switches on. Group and root nodes get no Tag, so
        /// double-clicking them does nothing. The image indices refer to imageList1 in the
        /// designer: 0 gongneng, 1 kongzhika, 2 zuobiaoxi, 3 电机, 4 列表.
        /// </summary>
        public void CardTreeView_Init()
        {
            // Clearing first lets this method be called again without leaving duplicate roots. It
            // also keeps root i tied to card i, as the next comment explains.
            cardList_treeView.Nodes.Clear();
            cardList_treeView.Refresh();
            string cardName = "";
            // Roots are added in list order and nothing else is added at the top level. So a
            // root's Index equals the card's index in AllCardList, and the double-click handler
            // depends on that. An empty list leaves the tree empty.
            foreach (var card in Global.Instance.AllCardList)
            {
                // Builds the root label from the product ID, the axis count and the connection
                // number. cardName is reused below as scratch text for child labels.
                switch (card.ProductID)
                {
                    case "PMC200C":
                    case "PMC2012-P":
                        // Worked example: AxisNum 12 and ConnectNo 0 give "PMC20" + 12 + "-P-" + 0
                        // = "PMC2012-P-0". The prefix has only one "0" because a two-digit axis
                        // count follows.
                        cardName = "PMC20" + card.AxisNum + "-P-" + card.ConnectNo;
                        break;

                    case "PMC2008":
                    case "PMC2008-P":
                        // Worked example: AxisNum 8 and ConnectNo 1 give "PMC2008-P-1". The prefix
                        // "PMC200" assumes a one-digit axis count.
                        cardName = "PMC200" + card.AxisNum + "-P-" + card.ConnectNo;
                        break;

                    case "PMC2004":
                        cardName = "PMC200" + card.AxisNum + "-P-" + card.ConnectNo;
                        break;

                    case "PIO6464-P":
                        // The PIO6464-P, PMC1012-P and PMC1008-P labels ignore AxisNum and use
                        // only the fixed product text plus ConnectNo.
                        cardName = "PIO6464-P-" + card.ConnectNo;
                        break;

                    case "PMC1012-P":
                        cardName = "PMC1012-P-" + card.ConnectNo;
                        break;

                    case "PMC1008-P":
                        cardName = "PMC1008-P-" + card.ConnectNo;
                        break;

                    default:
                        // Any product ID not listed above is labeled the same way as
                        // PMC2008/PMC2004, from AxisNum.
                        cardName = "PMC200" + card.AxisNum + "-P-" + card.ConnectNo;
                        break;
                }
                TreeNode theTreeNode = cardList_treeView.Nodes.Add(cardName);
                // Setting SelectedImageIndex to the same value keeps the icon from switching to
                // the tree's default image when the node is selected.
                theTreeNode.SelectedImageIndex = theTreeNode.ImageIndex = 1;

                //- 板卡信息
                TreeNode cardInf = theTreeNode.Nodes.Add("板卡信息");
                cardInf.SelectedImageIndex = cardInf.ImageIndex = 4;
                // Tag 0 makes the double-click handler open the card information page.
                cardInf.Tag = 0;

                //- 轴
                if (card.AxisNum != 0)
                {
                    //- 轴状态监控
                    TreeNode axis0 = theTreeNode.Nodes.Add("轴状态监控");
                    axis0.SelectedImageIndex = axis0.ImageIndex = 4;
                    // Tag 14 opens only the axis state monitor for this card.
                    axis0.Tag = 14;

                    //- 轴
                    TreeNode axis = theTreeNode.Nodes.Add("模块-轴");
                    // "模块-轴" is a plain group with no Tag. Its children's positions are used as
                    // axis numbers.
                    axis.SelectedImageIndex = axis.ImageIndex = 4;
                    // PMC1012-P and PMC1008-P get a single leaf covering all their axes ("轴-0-11"
                    // or "轴-0-7"). Other products get one leaf per axis.
                    switch (card.ProductID)
                    {
                        case "PMC1012-P":
                            cardName = "轴-0-11";
                            TreeNode node1_0 = axis.Nodes.Add(cardName);
                            node1_0.SelectedImageIndex = node1_0.ImageIndex = 3;
                            // Tag 1 marks an axis leaf. Here the leaf's Index is 0, so the handler
                            // builds axis key 1000 + cardIndex*100 + 0.
                            node1_0.Tag = 1;
                            break;

                        case "PMC1008-P":
                            cardName = "轴-0-7";
                            TreeNode node1_0_ = axis.Nodes.Add(cardName);
                            node1_0_.SelectedImageIndex = node1_0_.ImageIndex = 3;
                            node1_0_.Tag = 1;
                            break;

                        default:
                            // The leaf for axis i is added i-th under the group, so its Index
                            // equals i. The handler passes that Index on as the axis number. For
                            // example, AxisNum 4 gives "轴-0" … "轴-3" with Index 0…3.
                            for (int i = 0; i < card.AxisNum; i++)
                            {
                                cardName = "轴-" + i;
                                TreeNode node1_1 = axis.Nodes.Add(cardName);
                                node1_1.SelectedImageIndex = node1_1.ImageIndex = 3;
                                node1_1.Tag = 1;
                            }
                            break;
                    }
                    //- 插补系
                    if (card.CoordinateNum != 0)
                    {

                        // This group is nested inside the AxisNum check, so a card with no axes
                        // gets no interpolation nodes, even when CoordinateNum is not zero.
                        TreeNode coordinate = theTreeNode.Nodes.Add("模块-插补");
                        coordinate.SelectedImageIndex = coordinate.ImageIndex = 4;
                        for (int i = 0; i < card.CoordinateNum; i++)
                        {
                            cardName = "插补系-" + i;
                            TreeNode node11 = coordinate.Nodes.Add(cardName);
                            node11.SelectedImageIndex = node11.ImageIndex = 2;
                            // Tag 2 marks an interpolation system leaf. As with the axes, the
                            // leaf's Index under "模块-插补" is the system number i.
                            node11.Tag = 2;
                        }
                    }

                }

                //- 功能
                TreeNode function = theTreeNode.Nodes.Add("模块-功能");
                // "模块-功能" is added for every card, even when no module flag is set, in which case
                // the group stays empty.
                function.SelectedImageIndex = function.ImageIndex = 4;

                // Each module flag adds one leaf in a fixed order. The Tag values are IO 3,
                // handwheel 4, PVT 5, 1D compare 6, 2D compare 7, home latch 9, high-speed latch
                // 10, AD 11, DA 12 and PWM 13.
                if (card.Module_GeneralIO)
                {
                    cardName = "IO";
                    TreeNode nodeIO = function.Nodes.Add(cardName);
                    nodeIO.SelectedImageIndex = nodeIO.ImageIndex = 0;
                    nodeIO.Tag = 3;
                }
                if (card.Module_IOMapAndReuse)
                {
                    cardName = "IO映射&复用";
                    TreeNode nodeIO = function.Nodes.Add(cardName);
                    nodeIO.SelectedImageIndex = nodeIO.ImageIndex = 0;
                    // Tag 15 is added second in the list but keeps its own number. The handler
                    // works only from the Tag value, so the display order and the Tag numbers are
                    // independent.
                    nodeIO.Tag = 15;
                }

                if (card.Module_Handwheel)
                {
                    cardName = "手轮";
                    TreeNode nodeA = function.Nodes.Add(cardName);
                    nodeA.SelectedImageIndex = nodeA.ImageIndex = 0;
                    nodeA.Tag = 4;
                }
                if (card.Module_PVT)
                {
                    cardName = "PVT";
                    TreeNode nodeB = function.Nodes.Add(cardName);
                    nodeB.SelectedImageIndex = nodeB.ImageIndex = 0;
                    nodeB.Tag = 5;
                }
                if (card.Module_Soft1DCompare)
                {
                    cardName = "一维比较";
                    TreeNode nodeC = function.Nodes.Add(cardName);
                    nodeC.SelectedImageIndex = nodeC.ImageIndex = 0;
                    nodeC.Tag = 6;
                }
                if (card.Module_Soft2DCompare)
                {
                    cardName = "二维比较";
                    TreeNode nodeD = function.Nodes.Add(cardName);
                    nodeD.SelectedImageIndex = nodeD.ImageIndex = 0;
                    nodeD.Tag = 7;
                }
                if (card.Module_HomeLatch)
                {
                    cardName = "原点锁存";
                    TreeNode nodeF = function.Nodes.Add(cardName);
                    nodeF.SelectedImageIndex = nodeF.ImageIndex = 0;
                    nodeF.Tag = 9;
                }
                if (card.Module_HighSpeedLatch)
                {
                    cardName = "高速锁存";
                    TreeNode nodeG = function.Nodes.Add(cardName);
                    nodeG.SelectedImageIndex = nodeG.ImageIndex = 0;
                    nodeG.Tag = 10;
                }
                if (card.Module_AD)
                {
                    cardName = "AD";
                    TreeNode nodeH = function.Nodes.Add(cardName);
                    nodeH.SelectedImageIndex = nodeH.ImageIndex = 0;
                    nodeH.Tag = 11;
                }
                if (card.Module_DA)
                {
                    cardName = "DA";
                    TreeNode nodeI = function.Nodes.Add(cardName);
                    nodeI.SelectedImageIndex = nodeI.ImageIndex = 0;
                    nodeI.Tag = 12;
                }
                if (card.Module_PWM)
                {
                    cardName = "PWM";
                    TreeNode nodeJ = function.Nodes.Add(cardName);
                    nodeJ.SelectedImageIndex = nodeJ.ImageIndex = 0;
                    nodeJ.Tag = 13;
                }
            }
            // Nodes[0] would throw on an empty tree, so the expand-and-scroll step runs only when
            // at least one card was added.
            if (cardList_treeView.Nodes.Count != 0)
            {
                cardList_treeView.ExpandAll();
                // ExpandAll can leave the view scrolled away from the top. EnsureVisible on the
                // first root brings the top of the list back into view.
                cardList_treeView.Nodes[0].EnsureVisible();
            }
        }
        #endregion

        #region//////////////cardList_treeView LeftMouseButton///////
        /// <summary>
        /// Works out which page a node stands for from its Tag, and which card from its root's
        /// Index, then opens or focuses that page. Each page kind has its own key base plus
        /// cardIndex*100, and axis and interpolation keys also add the leaf's Index.
        /// FormDirctionary holds at most one form per key: an existing one is activated, otherwise
        /// a new one is registered and shown on the main window's dockPanel1.
        /// </summary>
        private void cardList_treeView_NodeMouseDoubleClick(Object sender, TreeNodeMouseClickEventArgs e)
        {
            // The handler acts on the tree's current selection rather than on e.Node. If nothing
            // is selected, it returns without doing anything.
            TreeNode tmpNode = cardList_treeView.SelectedNode;
            if (tmpNode == null) return;
            int mark = -1;
            if (tmpNode.Tag != null)
            {
                // Nodes without a Tag (roots and group nodes) keep mark -1 and fall through to
                // default. Convert.ToInt32 turns the boxed int Tag back into its number.
                mark = Convert.ToInt32(tmpNode.Tag);
            }
            TreeNode cardNode = tmpNode;
            // Climbing to the top-level ancestor finds the card root. Its Index is the card's
            // position in AllCardList, because CardTreeView_Init adds roots in list order.
            while (cardNode.Parent != null)
            {
                cardNode = cardNode.Parent;
            }
            int cardIndex = cardNode.Index;
            // Key scheme: base by page kind + cardIndex*100 (+ sub-index). The Tag on each new
            // form holds the same key, so the form carries the number it is registered under.
            switch (mark)
            {
                case 0://- !(板卡信息 Form)
                    // The card info key is cardIndex*100 with no base, for example 0 for the first
                    // card and 200 for the third.
                    int form_CardInf_num = cardIndex * 100 + 0;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_CardInf_num))
                    {
                        Global.Instance.FormDirctionary[form_CardInf_num].Activate();
                    }
                    else
                    {
                        // The dictionary entry is added before Show, so a second double click
                        // arriving during Show already finds the key.
                        MainForm.CardMessagePage_Form CardMessageFomowForm000 = new MainForm.CardMessagePage_Form(cardIndex);
                        CardMessageFomowForm000.Tag = form_CardInf_num;
                        Global.Instance.FormDirctionary.Add(form_CardInf_num, CardMessageFomowForm000);
                        CardMessageFomowForm000.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }
                    break;
                case 1://- !(轴 Form)
                    int axisIndex = tmpNode.Index;
                    // Worked example: card 1, axis leaf Index 2 gives 1000 + 100 + 2 = 1102. For
                    // PMC1012-P and PMC1008-P the single leaf has Index 0, giving 1000 +
                    // cardIndex*100.
                    int form_Axis_num = 1000 + cardIndex * 100 + axisIndex;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_Axis_num))
                    {
                        Global.Instance.FormDirctionary[form_Axis_num].Activate();
                    }
                    else
                    {
                        // The product check reads AllCardList at the root's index. This relies on
                        // the tree still matching the list, which holds as long as the tree was
                        // rebuilt after the list last changed.
                        if ((Global.Instance.AllCardList[cardIndex].ProductID == "PMC1012-P") ||
                            (Global.Instance.AllCardList[cardIndex].ProductID == "PMC1008-P"))
                        {
                            MainForm.AxisPage_FormPMC1012 OneAxisForm1002 = new MainForm.AxisPage_FormPMC1012(cardIndex);
                            OneAxisForm1002.Tag = form_Axis_num;
                            Global.Instance.FormDirctionary.Add(form_Axis_num, OneAxisForm1002);
                            OneAxisForm1002.Show(Global.Instance.MainWindowsHandle.dockPanel1);

                            //显示轴状态
                            int form_Axisstatus_num = 9000 + cardIndex * 100 + 1;
                            // The axis state monitor key is 9000 + cardIndex*100 + 1, for example
                            // 9101 for card 1. The same key is used in every case below that opens
                            // the monitor, so each card has at most one monitor.
                            if (Global.Instance.FormDirctionary.ContainsKey(form_Axisstatus_num))
                            {
                                Global.Instance.FormDirctionary[form_Axisstatus_num].Activate();
                                // Activate alone does not bring back content that was hidden. Show
                                // puts it back on dockPanel1 at the bottom, and DockTo then moves
                                // it to the right-hand side of the pane that holds the log output
                                // form.
                                Global.Instance.FormDirctionary[form_Axisstatus_num].Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                                //停靠在error form
                                Global.Instance.FormDirctionary[form_Axisstatus_num].DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                            }
                            else
                            {
                                // A new monitor is docked at the bottom first, so it belongs to
                                // dockPanel1 before DockTo places it next to the log output pane.
                                AlviVio.BottomForm.AxisStateMonitor_Form AxisStateMonitorForm3001 = new AlviVio.BottomForm.AxisStateMonitor_Form(cardIndex);
                                AxisStateMonitorForm3001.Tag = form_Axisstatus_num;
                                Global.Instance.FormDirctionary.Add(form_Axisstatus_num, AxisStateMonitorForm3001);
                                AxisStateMonitorForm3001.Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                                AxisStateMonitorForm3001.DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                            }
                        }
                        else
                        {
                            // Other products get one page per axis. The leaf's Index is passed as
                            // the axis number, cast to ushort.
                            MainForm.AxisPage_Form OneAxisForm1002 = new MainForm.AxisPage_Form(cardIndex, (ushort)axisIndex);
                            OneAxisForm1002.Tag = form_Axis_num;
                            Global.Instance.FormDirctionary.Add(form_Axis_num, OneAxisForm1002);
                            OneAxisForm1002.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                        }


                    }
                    break;
                case 2://- 插补Form
                    ushort cdIndex = (ushort)tmpNode.Index;
                    // Worked example: card 0, interpolation leaf Index 1 gives 2000 + 0 + 1 =
                    // 2001.
                    int form_Coordiante_num = 2000 + cardIndex * 100 + cdIndex;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_Coordiante_num))
                    {
                        Global.Instance.FormDirctionary[form_Coordiante_num].Activate();
                    }
                    else
                    {
                        MainForm.CoordinateMotionPage_Form CoordinateMotionForm2000 = new MainForm.CoordinateMotionPage_Form(cardIndex, cdIndex);
                        CoordinateMotionForm2000.Tag = form_Coordiante_num;
                        Global.Instance.FormDirctionary.Add(form_Coordiante_num, CoordinateMotionForm2000);
                        CoordinateMotionForm2000.Show(Global.Instance.MainWindowsHandle.dockPanel1);

                    }
                    // This runs whether the interpolation page was new or already open, so
                    // double-clicking an interpolation system also brings up the card's axis state
                    // monitor.
                    int form_Axisstatus_num2 = 9000 + cardIndex * 100 + 1;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_Axisstatus_num2))
                    {
                        Global.Instance.FormDirctionary[form_Axisstatus_num2].Activate();
                        Global.Instance.FormDirctionary[form_Axisstatus_num2].Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        //停靠在error form
                        Global.Instance.FormDirctionary[form_Axisstatus_num2].DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    else
                    {
                        AlviVio.BottomForm.AxisStateMonitor_Form AxisStateMonitorForm3001 = new AlviVio.BottomForm.AxisStateMonitor_Form(cardIndex);
                        AxisStateMonitorForm3001.Tag = form_Axisstatus_num2;
                        Global.Instance.FormDirctionary.Add(form_Axisstatus_num2, AxisStateMonitorForm3001);
                        AxisStateMonitorForm3001.Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        //停靠在error form
                        AxisStateMonitorForm3001.DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    break;
                case 3://- I/O
                    // IO has one page per card, so it has no sub-index: for card 2 the key is
                    // 3200.
                    int form_IO_num = 3000 + cardIndex * 100;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_IO_num))
                    {
                        Global.Instance.FormDirctionary[form_IO_num].Activate();
                    }
                    else
                    {
                        MainForm.GeneralIOPage_Form GeneralIOFormowForm3000 = new MainForm.GeneralIOPage_Form(cardIndex);
                        GeneralIOFormowForm3000.Tag = form_IO_num;
                        Global.Instance.FormDirctionary.Add(form_IO_num, GeneralIOFormowForm3000);
                        GeneralIOFormowForm3000.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }
                    break;


                case 4://- 手轮
                    // The handwheel page key is 4000 + cardIndex*100. Unlike the compare and latch
                    // cases, it does not open the axis state monitor.
                    int form_handWheel_num = 4000 + cardIndex * 100;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_handWheel_num))
                    {
                        Global.Instance.FormDirctionary[form_handWheel_num].Activate();
                    }
                    else
                    {
                        MainForm.HandwheelPage_Form HZ = new MainForm.HandwheelPage_Form(cardIndex);
                        HZ.Tag = form_handWheel_num;
                        Global.Instance.FormDirctionary.Add(form_handWheel_num, HZ);
                        HZ.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }
                    break;
                case 5://- 硬件PVT
                    int form_PVT_num = 5000 + cardIndex * 100;
                    break;
                case 6://- 软件一维比较
                    // The 1D compare page key is 6000 + cardIndex*100. After it, the axis state
                    // monitor for the same card is opened or re-shown.
                    int form_soft1DCompare_num = 6000 + cardIndex * 100;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_soft1DCompare_num))
                    {
                        Global.Instance.FormDirctionary[form_soft1DCompare_num].Activate();
                    }
                    else
                    {
                        MainForm.SignleComparePage_Form PBJ = new MainForm.SignleComparePage_Form(cardIndex);
                        PBJ.Tag = form_soft1DCompare_num;
                        Global.Instance.FormDirctionary.Add(form_soft1DCompare_num, PBJ);
                        PBJ.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }

                    //显示轴状态
                    int form_Axisstatus_10002 = 9000 + cardIndex * 100 + 1;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_Axisstatus_10002))
                    {
                        Global.Instance.FormDirctionary[form_Axisstatus_10002].Activate();
                        Global.Instance.FormDirctionary[form_Axisstatus_10002].Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        //停靠在error form
                        Global.Instance.FormDirctionary[form_Axisstatus_10002].DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    else
                    {
                        AlviVio.BottomForm.AxisStateMonitor_Form AxisStateMonitorForm3001 = new AlviVio.BottomForm.AxisStateMonitor_Form(cardIndex);
                        AxisStateMonitorForm3001.Tag = form_Axisstatus_10002;
                        Global.Instance.FormDirctionary.Add(form_Axisstatus_10002, AxisStateMonitorForm3001);
                        AxisStateMonitorForm3001.Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        AxisStateMonitorForm3001.DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    break;
                case 7://- 二维比较
                    // The 2D compare page key is 7000 + cardIndex*100. It also brings up the
                    // card's axis state monitor, under the key 9000 + cardIndex*100 + 1.
                    int form_soft2DCompare_num = 7000 + cardIndex * 100;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_soft2DCompare_num))
                    {
                        Global.Instance.FormDirctionary[form_soft2DCompare_num].Activate();
                    }
                    else
                    {
                        MainForm._2DComparePage_Form _2DBJ = new MainForm._2DComparePage_Form(cardIndex);
                        _2DBJ.Tag = form_soft2DCompare_num;
                        Global.Instance.FormDirctionary.Add(form_soft2DCompare_num, _2DBJ);
                        _2DBJ.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }

                    //显示轴状态
                    int form_Axisstatus_10003 = 9000 + cardIndex * 100 + 1;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_Axisstatus_10003))
                    {
                        Global.Instance.FormDirctionary[form_Axisstatus_10003].Activate();
                        Global.Instance.FormDirctionary[form_Axisstatus_10003].Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        //停靠在error form
                        Global.Instance.FormDirctionary[form_Axisstatus_10003].DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    else
                    {
                        AlviVio.BottomForm.AxisStateMonitor_Form AxisStateMonitorForm3001 = new AlviVio.BottomForm.AxisStateMonitor_Form(cardIndex);
                        AxisStateMonitorForm3001.Tag = form_Axisstatus_10003;
                        Global.Instance.FormDirctionary.Add(form_Axisstatus_10003, AxisStateMonitorForm3001);
                        AxisStateMonitorForm3001.Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        AxisStateMonitorForm3001.DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    break;

                case 8:

                    break;

                case 9://- 原点锁存
                    // The home latch page uses base 9000, the same base as the axis state monitor.
                    // The two keys differ only by the +1 the monitor adds, for example 9100 and
                    // 9101 for card 1.
                    int form_HomeLatch_num = 9000 + cardIndex * 100;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_HomeLatch_num))
                    {
                        Global.Instance.FormDirctionary[form_HomeLatch_num].Activate();
                    }
                    else
                    {
                        MainForm.HomeLatchPage_Form ORD = new MainForm.HomeLatchPage_Form(cardIndex);
                        ORD.Tag = form_HomeLatch_num;
                        Global.Instance.FormDirctionary.Add(form_HomeLatch_num, ORD);
                        ORD.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }

                    //显示轴状态
                    int form_Axisstatus_10001 = 9000 + cardIndex * 100 + 1;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_Axisstatus_10001))
                    {
                        Global.Instance.FormDirctionary[form_Axisstatus_10001].Activate();
                        Global.Instance.FormDirctionary[form_Axisstatus_10001].Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        //停靠在error form
                        Global.Instance.FormDirctionary[form_Axisstatus_10001].DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    else
                    {
                        AlviVio.BottomForm.AxisStateMonitor_Form AxisStateMonitorForm3001 = new AlviVio.BottomForm.AxisStateMonitor_Form(cardIndex);
                        AxisStateMonitorForm3001.Tag = form_Axisstatus_10001;
                        Global.Instance.FormDirctionary.Add(form_Axisstatus_10001, AxisStateMonitorForm3001);
                        AxisStateMonitorForm3001.Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        AxisStateMonitorForm3001.DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    break;
                case 10://- 高速锁存
                    // The high-speed latch key uses base 10000, for example 10000 for card 0. Only
                    // the latch page itself is opened here.
                    int form_HSL_num = 10000 + cardIndex * 100;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_HSL_num))
                    {
                        Global.Instance.FormDirctionary[form_HSL_num].Activate();
                    }
                    else
                    {
                        MainForm.HighSpeedLatchPage_Form HSL = new MainForm.HighSpeedLatchPage_Form(cardIndex);
                        HSL.Tag = form_HSL_num;
                        Global.Instance.FormDirctionary.Add(form_HSL_num, HSL);
                        HSL.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }
                    break;
                case 11:

                    break;
                case 12:

                    break;
                case 13://- PWM
                    // The PWM page key is 13000 + cardIndex*100. Its registration follows the same
                    // check, then Add, then Show pattern as the other pages.
                    int form_PWM_num = 13000 + cardIndex * 100;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_PWM_num))
                    {
                        Global.Instance.FormDirctionary[form_PWM_num].Activate();
                    }
                    else
                    {
                        MainForm.PWM_Form PWM = new MainForm.PWM_Form(cardIndex);
                        PWM.Tag = form_PWM_num;
                        Global.Instance.FormDirctionary.Add(form_PWM_num, PWM);
                        PWM.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }
                    break;
                case 14:
                    // For the "轴状态监控" leaf, only the monitor is opened or re-shown, using the same
                    // key the other cases use.
                    int form_Axisstatus_10000 = 9000 + cardIndex * 100 + 1;
                    if (Global.Instance.FormDirctionary.ContainsKey(form_Axisstatus_10000))
                    {
                        Global.Instance.FormDirctionary[form_Axisstatus_10000].Activate();
                        Global.Instance.FormDirctionary[form_Axisstatus_10000].Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        //停靠在error form
                        Global.Instance.FormDirctionary[form_Axisstatus_10000].DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    else
                    {
                        AlviVio.BottomForm.AxisStateMonitor_Form AxisStateMonitorForm3001 = new AlviVio.BottomForm.AxisStateMonitor_Form(cardIndex);
                        AxisStateMonitorForm3001.Tag = form_Axisstatus_10000;
                        Global.Instance.FormDirctionary.Add(form_Axisstatus_10000, AxisStateMonitorForm3001);
                        AxisStateMonitorForm3001.Show(Global.Instance.MainWindowsHandle.dockPanel1, DockState.DockBottom);
                        AxisStateMonitorForm3001.DockTo(Global.Instance.LogOutputFormHandle.PanelPane, DockStyle.Right, 1);
                    }
                    break;
                case 15://- io映射&复用
                    // The IO mapping and reuse page key is 15000 + cardIndex*100.
                    int formNo_Address = 15000 + cardIndex * 100;
                    if (Global.Instance.FormDirctionary.ContainsKey(formNo_Address))
                    {
                        Global.Instance.FormDirctionary[formNo_Address].Activate();
                    }
                    else
                    {
                        MainForm.IOMapAndReuse_Form AI_Form = new MainForm.IOMapAndReuse_Form(cardIndex);
                        AI_Form.Tag = formNo_Address;
                        Global.Instance.FormDirctionary.Add(formNo_Address, AI_Form);
                        AI_Form.Show(Global.Instance.MainWindowsHandle.dockPanel1);
                    }
                    break;

                default:
                    // Untagged nodes (mark -1) and any Tag value without a case end up here and do
                    // nothing.
                    break;
            }


        }

        #endregion

        /// <summary>
        /// The designer sets HideOnClose, so closing the panel hides it instead of disposing it.
        /// That raises this event, which keeps the main window's menu check in step.
        /// </summary>
        private void CardList_Form_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The check mark follows the actual visibility, whether the panel was shown or
                // hidden from the menu or from the dock panel.
                Global.Instance.MainWindowsHandle.card_list_item.CheckState = CheckState.Checked;
            }
            else
            {
                Global.Instance.MainWindowsHandle.card_list_item.CheckState = CheckState.Unchecked;
            }
        }
    }
}
