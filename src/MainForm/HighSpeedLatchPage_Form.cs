/*
 * Configures and runs position latching (capture) for one card, and polls capture results into a
 * grid. objectNo picks both the card in Global.Instance.AllCardList and the tree node whose text
 * heads the tab. The Start, Stop, Restart and GetResult paths each read the option groups the same
 * way and rebuild an object code, a channel index and an absolute axis number before calling their
 * motion function. A thread-pool timer, started in Load only when connected, reads every capture
 * counter, compares it with the previous tick's value and hands new positions to the UI thread
 * through Invoke. The timerStop flag is shared by both threads and gates every poll and UI update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace AlviVio.MainForm
{
    public partial class HighSpeedLatchPage_Form : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Card index, set once in the constructor; every AllCardList lookup and the tab title
        /// depend on it.
        /// </summary>
        private int objectNo;
        /// <summary>
        /// Counts seen on the previous timer tick. The one-dimensional arrays are indexed by axis,
        /// and the two-dimensional ones by [channel, axis]. All are sized in Load from the card's
        /// counts.
        /// </summary>
        private uint[] homeCaptureCountArr_Old;
        private uint[] ezCaptureCountArr_Old;
        private uint[,] highspeedInputCaptureCountArr_Old;
        private uint[,] generalInputCaptureCountArr_Old;
        /// <summary>
        /// Counts read on the current tick; mc_get_capture_count fills them by ref before they are
        /// compared with the _Old arrays.
        /// </summary>
        private uint[] homeCaptureCountArr_New;
        private uint[] ezCaptureCountArr_New;
        private uint[,] highspeedInputCaptureCountArr_New;
        private uint[,] generalInputCaptureCountArr_New;

        /// <summary>
        /// Built in Load from the card's tree-node text plus a page suffix, then used as the tab
        /// text.
        /// </summary>
        private string formText = "";
        /// <summary>
        /// Starts true so that TimerTick returns at once until Load enables polling. It is set back
        /// to true by StopTimer and FormClosing, and it is read on both the timer thread and the UI
        /// thread.
        /// </summary>
        private bool timerStop = true;

        /// <summary>
        /// Its callbacks run on thread-pool threads, not on the UI thread, so every control update
        /// from TimerTick has to go through Invoke.
        /// </summary>
        private System.Threading.Timer threadTimer;

        /// <summary>
        /// Typed delegates that TimerTick passes to Invoke so that StopTimer and UpdateCapturePosUI
        /// run on the UI thread with their arguments.
        /// </summary>
        private delegate void StopTimer_DG(string _functionName,uint _errorCode);
        private delegate void UpdateCapturePos_DG(string _cmpObject, string _axisStr, string _chanStr, double _pos);

        /// <summary>
        /// Stores the card index. The grid's DoubleBuffered property is protected on DataGridView,
        /// so it is switched on through reflection after InitializeComponent has created the grid.
        /// </summary>
        public HighSpeedLatchPage_Form(int _objectNo)
        {
            InitializeComponent();
            objectNo = _objectNo;
            //双缓冲
            dataGridView_HSlatch.GetType().GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(dataGridView_HSlatch, true, null);
        }

        /// <summary>
        /// Everything that depends on the card happens here rather than in the constructor: the
        /// title, the array sizes, the combo contents and the timer.
        /// </summary>
        private void HighSpeedLatchPage_Form_Load(object sender, EventArgs e)
        {
            // Reads the tree node at the same index as the card, so the tree's node order has to
            // match AllCardList.
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;

            //窗口名称
            formText += "-高速锁存";
            TabText = formText;
            // Example: with AxisNum 4, TotalHsCapNum 2 and TotalSoftCapNum 3, the home and EZ
            // arrays hold 4 entries, the high-speed arrays are 2×4 and the general-input arrays
            // are 3×4.
            homeCaptureCountArr_Old = new uint[Global.Instance.AllCardList[objectNo].AxisNum];
            ezCaptureCountArr_Old = new uint[Global.Instance.AllCardList[objectNo].AxisNum];
            highspeedInputCaptureCountArr_Old = new uint[Global.Instance.AllCardList[objectNo].TotalHsCapNum, Global.Instance.AllCardList[objectNo].AxisNum];
            generalInputCaptureCountArr_Old = new uint[Global.Instance.AllCardList[objectNo].TotalSoftCapNum, Global.Instance.AllCardList[objectNo].AxisNum];
            homeCaptureCountArr_New = new uint[Global.Instance.AllCardList[objectNo].AxisNum];
            ezCaptureCountArr_New = new uint[Global.Instance.AllCardList[objectNo].AxisNum];
            highspeedInputCaptureCountArr_New = new uint[Global.Instance.AllCardList[objectNo].TotalHsCapNum, Global.Instance.AllCardList[objectNo].AxisNum];
            generalInputCaptureCountArr_New = new uint[Global.Instance.AllCardList[objectNo].TotalSoftCapNum, Global.Instance.AllCardList[objectNo].AxisNum];
            // Runs after the arrays are allocated. It fills the combos and, through the channel
            // combo's event, rebuilds the axis list.
            HighSpeedLatchForm_Init();

            // A due time of -1 creates the timer disabled, so no tick runs until Change is called.
            threadTimer = new System.Threading.Timer(new TimerCallback(TimerTick), null, -1, 500);

            // Polling starts only when a connection already exists. Change(0, 300) fires the first
            // tick at once and then every 300 ms; a tick that runs before timerStop is cleared
            // returns without polling.
            if (MainWindows.isConnect)
            {
                threadTimer.Change(0, 300);
                timerStop = false;
            }
        }

        /// <summary>
        /// 窗体UI初始化
        /// </summary>
        private void HighSpeedLatchForm_Init()
        {
            // Setting index 0 raises comboBox_HSChan_SelectedIndexChanged, which fills the axis
            // list with the lower half of the encoder axes. The loop below then replaces that list
            // with all AxisNum axes, which matches the default home-signal selection.
            comboBox_HSChan.SelectedIndex = 0;
            comboBox_generalIO.Items.Clear();
            // At startup this list has GeneralInputNum entries, whereas selecting general input
            // refills it with TotalSoftCapNum entries.
            for (int i = 0; i < Global.Instance.AllCardList[objectNo].GeneralInputNum; i++)
            {
                comboBox_generalIO.Items.Add("Input" + i.ToString());
            }
            // Setting SelectedIndex to 0 on an empty ComboBox throws ArgumentOutOfRangeException,
            // so the card needs at least one general input and one axis.
            comboBox_generalIO.SelectedIndex = 0;

            comboBox_latchAxis.Items.Clear();
            for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                comboBox_latchAxis.Items.Add("Axis" + i.ToString());
            }
            comboBox_latchAxis.SelectedIndex = 0;
        }

        #region--------------------------窗体关闭--------------------------
        /// <summary>
        /// The flag is set first, so a tick that is still running stops posting rows. The timer is
        /// then disabled and disposed, and the page removes itself from FormDirctionary, keyed by
        /// Tag.
        /// </summary>
        private void HighSpeedLatchPage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerStop = true;
            threadTimer.Change(-1, 500);
            threadTimer.Dispose();

            //清除保存的子窗口
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
            }
        }

        /// <summary>
        /// Handler for the tab's context menu; it dispatches on the clicked item's Name, which must
        /// match the designer names "close" and "closeAll".
        /// </summary>
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string itemName = e.ClickedItem.Name.ToString();
            switch (itemName)
            {

                // Removes the entry and then closes the page. FormClosing tries the same removal
                // again, and the ContainsKey guard turns that second attempt into a no-op.
                case "close":
                    {
                        //清除保存的子窗口
                        if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
                        {
                            Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
                        }
                        Close();
                    }
                    break;
                case "closeAll":
                    {
                        //关闭所有子窗口
                        foreach (KeyValuePair<int, WeifenLuo.WinFormsUI.Docking.DockContent> KVP in Global.Instance.FormDirctionary.ToArray())
                        {
                            KVP.Value.Close();
                        }
                        // Clears any entries left behind, for example those whose Tag did not
                        // match their key.
                        Global.Instance.FormDirctionary.Clear();
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Closes the menu before the modal confirmation, and clears the rows only on OK. Cleared
        /// rows are not re-added, because the timer posts only counts above the previous tick's.
        /// </summary>
        private void dataGridViewMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "toolStripMenuItem_clean")
            {
                dataGridViewMenuStrip.Close();
                if (MessageBox.Show("是否清除所有的数据？", "提示！", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    dataGridView_HSlatch.Rows.Clear();
                }
            }
        }
        /// <summary>
        /// Clears the selection when the current cell is in column 10 or 11; in all other columns
        /// the selection is left alone.
        /// </summary>
        private void dataGridView_homelatch_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView gridView = sender as DataGridView;
            int currentColumnIndex = gridView.CurrentCell.ColumnIndex;
            if (currentColumnIndex == 10 || currentColumnIndex == 11)
            {
                gridView.ClearSelection();
            }
        }

        /// <summary>
        /// 捕获选择
        /// </summary>
        private void radioButton_capObject_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all four latch-object buttons. It branches on the sender's Name, not on
            // its Checked state, so it runs for the button being unchecked as well as the one
            // being checked.
            switch ((sender as RadioButton).Name)
            {
                // Home latching is limited to single capture on a falling edge: those options are
                // forced on, continuous and double-edge are disabled, and both channel pickers are
                // disabled. Every axis is listed.
                case "radioButton_home":
                    radioButton_single.Checked = true;
                    radioButton_lowLevel.Checked = true;
                    //捕获通道
                    label_HSChan.Enabled = false;
                    comboBox_HSChan.Enabled = false;
                    label_generalIo.Enabled = false;
                    comboBox_generalIO.Enabled = false;
                    //捕获方式
                    radioButton_continuous.Enabled = false;
                    //捕获逻辑
                    radioButton_doubleLevel.Enabled = false;
                    //捕获轴
                    comboBox_latchAxis.Items.Clear();
                    for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                    {
                        comboBox_latchAxis.Items.Add("Axis" + i.ToString());
                    }
                    comboBox_latchAxis.SelectedIndex = 0;
                    break;
                // Same restrictions as for home, but only EncoderAxisNum axes are listed, matching
                // the EZ poll in TimerTick, which covers only encoder axes.
                case "radioButton_EZ":
                    radioButton_single.Checked = true;
                    radioButton_lowLevel.Checked = true;
                    //捕获通道
                    label_HSChan.Enabled = false;
                    comboBox_HSChan.Enabled = false;
                    label_generalIo.Enabled = false;
                    comboBox_generalIO.Enabled = false;
                    //捕获方式
                    radioButton_continuous.Enabled = false;
                    //捕获逻辑
                    radioButton_doubleLevel.Enabled = false;
                    //捕获轴
                    comboBox_latchAxis.Items.Clear();
                    for (int i = 0; i < Global.Instance.AllCardList[objectNo].EncoderAxisNum; i++)
                    {
                        comboBox_latchAxis.Items.Add("Axis" + i.ToString());
                    }
                    comboBox_latchAxis.SelectedIndex = 0;
                    break;
                // Enables the high-speed channel picker along with the continuous and double-edge
                // options. The axis list depends on which LTC channel is selected.
                case "radioButton_HSInput":
                    //捕获通道
                    label_HSChan.Enabled = true;
                    comboBox_HSChan.Enabled = true;
                    label_generalIo.Enabled = false;
                    comboBox_generalIO.Enabled = false;
                    //捕获方式
                    radioButton_continuous.Enabled = true;
                    //捕获逻辑
                    radioButton_doubleLevel.Enabled = true;
                    //捕获轴
                    switch (comboBox_HSChan.SelectedIndex)
                    {
                        case 0:
                            comboBox_latchAxis.Items.Clear();
                            // Channel 0 covers the first half of the encoder axes. Example: with
                            // EncoderAxisNum 8, LTC 0 lists Axis0 to Axis3 and LTC 1 lists Axis4
                            // to Axis7; with 5, integer division gives Axis0 and Axis1, then Axis2
                            // to Axis4.
                            for (int i = 0; i < Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2; i++)
                            {
                                comboBox_latchAxis.Items.Add("Axis" + i.ToString());
                            }
                            comboBox_latchAxis.SelectedIndex = 0;
                            break;
                        case 1:
                            comboBox_latchAxis.Items.Clear();
                            for (int i = Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2; i < Global.Instance.AllCardList[objectNo].EncoderAxisNum; i++)
                            {
                                comboBox_latchAxis.Items.Add("Axis" + i.ToString());
                            }
                            comboBox_latchAxis.SelectedIndex = 0;
                            break;
                    }

                    break;
                // Enables the general-input picker and refills it with TotalSoftCapNum entries.
                // Every axis is listed, since the list starts at 0 and its index equals the axis
                // number.
                case "radioButton_generalInput":
                    //捕获通道
                    label_HSChan.Enabled = false;
                    comboBox_HSChan.Enabled = false;
                    label_generalIo.Enabled = true;
                    comboBox_generalIO.Enabled = true;
                    //捕获方式
                    radioButton_continuous.Enabled = true;
                    //捕获逻辑
                    radioButton_doubleLevel.Enabled = true;
                    comboBox_generalIO.Items.Clear();
                    for (int i = 0; i < Global.Instance.AllCardList[objectNo].TotalSoftCapNum; i++)
                    {
                        comboBox_generalIO.Items.Add("Input" + i.ToString());
                    }
                    comboBox_generalIO.SelectedIndex = 0;
                    //捕获轴
                    comboBox_latchAxis.Items.Clear();
                    for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                    {
                        comboBox_latchAxis.Items.Add("Axis" + i.ToString());
                    }
                    comboBox_latchAxis.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// 通道选择
        /// </summary>
        private void comboBox_HSChan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the axis list with the same half split as the HSInput branch. It also runs
            // when InitializeComponent's setup or HighSpeedLatchForm_Init set SelectedIndex from
            // code.
            int index = (sender as ComboBox).SelectedIndex;
            switch (index)
            {
                case 0:
                    comboBox_latchAxis.Items.Clear();
                    for (int i = 0; i < Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2; i++)
                    {
                        comboBox_latchAxis.Items.Add("Axis" + i.ToString());
                    }
                    comboBox_latchAxis.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox_latchAxis.Items.Clear();
                    for (int i = Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2; i < Global.Instance.AllCardList[objectNo].EncoderAxisNum; i++)
                    {
                        comboBox_latchAxis.Items.Add("Axis" + i.ToString());
                    }
                    comboBox_latchAxis.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// One handler for the four bottom buttons, dispatched on their designer Names.
        /// button_getResult is created hidden.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            switch ((sender as Button).Name)
            {
                case "button_start":
                    StartCpmFunc();
                    break;
                case "button_stop":
                    StopCmpFunc();
                    break;
                case "button_restartLatch":
                    RestartCmpFunc();
                    break;
                case "button_getResult":
                    GetCmpResultFunc();
                    break;
            }
        }
        /// <summary>
        /// 启动
        /// </summary>
        private void StartCpmFunc()
        {
            // Object codes: 0 is home, 1 is EZ, 2 is high-speed input and 3 is general input.
            // highspeedInputStatus carries the channel index for codes 2 and 3 and stays 0
            // otherwise.
            ushort cmpObject = 0;
            ushort highspeedInputStatus = 0;
            ushort axis = 0;
            ushort capMethod = 0;
            ushort capLevel = 0;
            ushort capInitDir = 0;

            if (radioButton_home.Checked)
            {
                cmpObject = (ushort)0;
            }
            else if (radioButton_EZ.Checked)
            {
                cmpObject = (ushort)1;
            }
            else if (radioButton_HSInput.Checked)
            {
                cmpObject = (ushort)2;
                highspeedInputStatus = (ushort)comboBox_HSChan.SelectedIndex;
            }
            else if (radioButton_generalInput.Checked)
            {
                cmpObject = (ushort)3;
                highspeedInputStatus = (ushort)comboBox_generalIO.SelectedIndex;
            }
            // The combo index is the axis number, except for LTC 1, whose list starts at
            // EncoderAxisNum/2, so that offset is added. Example: with EncoderAxisNum 8, picking
            // Axis5 under LTC 1 gives index 1, and 1 + 4 = 5.
            axis = (ushort)comboBox_latchAxis.SelectedIndex;
            if (cmpObject == 2)
            {
                switch (highspeedInputStatus)
                {
                    case 0:
                        axis = (ushort)comboBox_latchAxis.SelectedIndex;
                        break;
                    case 1:
                        axis = (ushort)((ushort)comboBox_latchAxis.SelectedIndex + (Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2));
                        break;
                }
            }
            // capMethod is 0 for single and 1 for continuous. capLevel is 0 for falling, 1 for
            // rising and 2 for both edges. capInitDir is 0 for the command position source and 1
            // for the encoder source.
            if (radioButton_single.Checked)
            {
                capMethod = 0;
            }
            else if (radioButton_continuous.Checked)
            {
                capMethod = (ushort)1;
            }
            if (radioButton_lowLevel.Checked)
            {
                capLevel = (ushort)0;
            }
            else if (radioButton_hightLevel.Checked)
            {
                capLevel = (ushort)1;
            }
            else if (radioButton_doubleLevel.Checked)
            {
                capLevel = (ushort)2;
            }
            if (radioButton_posCmd.Checked)
            {
                capInitDir = (ushort)0;
            }
            else if (radioButton_posEncode.Checked)
            {
                capInitDir = (ushort)1;
            }

            // The channel index is passed in two argument positions. The axis is the absolute
            // number worked out above, not the combo index.
            Global.Instance.MotionFuncHandle.mc_start_capture(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                         cmpObject, axis, highspeedInputStatus, highspeedInputStatus,
                                                         capMethod, capLevel, capInitDir);
        }

        /// <summary>
        /// 停止
        /// </summary>
        private void StopCmpFunc()
        {
            // Rebuilds exactly the object code, channel and absolute axis that StartCpmFunc uses,
            // so that stopping addresses the same latch that was started.
            ushort cmpObject = 0;
            ushort highspeedInputStatus = 0;
            ushort axis = 0;

            if (radioButton_home.Checked)
            {
                cmpObject = (ushort)0;
            }
            else if (radioButton_EZ.Checked)
            {
                cmpObject = (ushort)1;
            }
            else if (radioButton_HSInput.Checked)
            {
                cmpObject = (ushort)2;
                highspeedInputStatus = (ushort)comboBox_HSChan.SelectedIndex;
            }
            else if (radioButton_generalInput.Checked)
            {
                cmpObject = (ushort)3;
                highspeedInputStatus = (ushort)comboBox_generalIO.SelectedIndex;
            }
            axis =(ushort)comboBox_latchAxis.SelectedIndex;
            if (cmpObject == 2)
            {
                switch (highspeedInputStatus)
                {
                    case 0:
                        axis = (ushort)comboBox_latchAxis.SelectedIndex;
                        break;
                    case 1:
                        axis = (ushort)((ushort)comboBox_latchAxis.SelectedIndex + (Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2));
                        break;
                }
            }
            // Stop takes only the object, axis and channel; mode, edge and position source are not
            // passed.
            Global.Instance.MotionFuncHandle.mc_stop_capture(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                        cmpObject, axis, highspeedInputStatus);
        }

        /// <summary>
        /// 重启
        /// </summary>
        private void RestartCmpFunc()
        {
            // Same object, channel and axis mapping as Start and Stop, so that the restart targets
            // the latch configured in the panel.
            ushort cmpObject = 0;
            ushort highspeedInputStatus = 0;
            ushort axis = 0;

            if (radioButton_home.Checked)
            {
                cmpObject = (ushort)0;
            }
            else if (radioButton_EZ.Checked)
            {
                cmpObject = (ushort)1;
            }
            else if (radioButton_HSInput.Checked)
            {
                cmpObject = (ushort)2;
                highspeedInputStatus = (ushort)comboBox_HSChan.SelectedIndex;
            }
            else if (radioButton_generalInput.Checked)
            {
                cmpObject = (ushort)3;
                highspeedInputStatus = (ushort)comboBox_generalIO.SelectedIndex;
            }
            axis = (ushort)comboBox_latchAxis.SelectedIndex;
            if (cmpObject == 2)
            {
                switch (highspeedInputStatus)
                {
                    case 0:
                        axis = (ushort)comboBox_latchAxis.SelectedIndex;
                        break;
                    case 1:
                        axis = (ushort)((ushort)comboBox_latchAxis.SelectedIndex + (Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2));
                        break;
                }
            }
            Global.Instance.MotionFuncHandle.mc_restart_capture(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                          cmpObject, axis, highspeedInputStatus);
        }

        /// <summary>
        /// 获取结果
        /// </summary>
        private void GetCmpResultFunc()
        {
            // Manual read of a single latch, using the same object, channel and axis mapping as
            // Start.
            ushort cmpObject = 0;
            ushort highspeedInputStatus =0;
            ushort axis = 0;

            if (radioButton_home.Checked)
            {
                cmpObject = (ushort)0;
            }
            else if (radioButton_EZ.Checked)
            {
                cmpObject = (ushort)1;
            }
            else if (radioButton_HSInput.Checked)
            {
                cmpObject = (ushort)2;
                highspeedInputStatus = (ushort)comboBox_HSChan.SelectedIndex;
            }
            else if (radioButton_generalInput.Checked)
            {
                cmpObject = (ushort)3;
                highspeedInputStatus = (ushort)comboBox_generalIO.SelectedIndex;
            }
            axis = (ushort)comboBox_latchAxis.SelectedIndex;
            if (cmpObject == 2)
            {
                switch (highspeedInputStatus)
                {
                    case 0:
                        axis = (ushort)comboBox_latchAxis.SelectedIndex;
                        break;
                    case 1:
                        axis = (ushort)((ushort)comboBox_latchAxis.SelectedIndex + (Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2));
                        break;
                }
            }
            uint count = 0;
            // Reads the current count, then passes it as the number of positions to fetch. The
            // final argument is true here, while TimerTick passes false.
            Global.Instance.MotionFuncHandle.mc_get_capture_count(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                            cmpObject, axis, highspeedInputStatus, ref count, true);

            ushort rdfifosize = 0;
            // The buffer holds 255 positions, and the count is narrowed to ushort. rdfifosize
            // receives how many entries to show.
            double[] pos = new double[255];
            Global.Instance.MotionFuncHandle.mc_get_capture_pos(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                          cmpObject, axis, highspeedInputStatus, (ushort)count,
                                                          ref rdfifosize, pos, true);

            // The labels come from the selected controls' text, so the rows show the channel as it
            // appears in the combo (for example "LTC 1"). Timer rows use "LTC1" or "Input<n>"
            // instead.
            string cmpObjectStr = "", chanStr = "", axisStr = "";

            if (radioButton_home.Checked)
            {
                cmpObjectStr = radioButton_home.Text;
            }
            else if (radioButton_EZ.Checked)
            {
                cmpObjectStr = radioButton_EZ.Text;
            }
            else if (radioButton_HSInput.Checked)
            {
                cmpObjectStr = radioButton_HSInput.Text;
                chanStr = comboBox_HSChan.Text;
            }
            else if (radioButton_generalInput.Checked)
            {
                cmpObjectStr = radioButton_generalInput.Text;
                chanStr = comboBox_generalIO.Text;
            }
            axisStr = comboBox_latchAxis.Text;
            // Adds one row per returned position and scrolls after each one so that the newest row
            // stays visible. If rdfifosize is 0, nothing is added.
            for (int i = 0; i < rdfifosize; i++)
            {
                dataGridView_HSlatch.Rows.Add(cmpObjectStr, axisStr, chanStr, pos[i]);
                dataGridView_HSlatch.FirstDisplayedScrollingRowIndex = dataGridView_HSlatch.Rows.Count - 1;
            }
        }


        /// <summary>
        /// Runs only on the UI thread, because TimerTick reaches it through Invoke. It appends a
        /// row and scrolls to the bottom.
        /// </summary>
        private void UpdateCapturePosUI(string _cmpObject, string _axisStr, string _chanStr, double _pos)
        {
            dataGridView_HSlatch.Rows.Add(_cmpObject, _axisStr, _chanStr, _pos);
            dataGridView_HSlatch.FirstDisplayedScrollingRowIndex = dataGridView_HSlatch.Rows.Count - 1;
        }

        /// <summary>
        /// Reached through Invoke when a poll fails. The flag and timer are disabled before the
        /// modal message box, so no further tick polls while the box is open. Polling stays off
        /// until the page is reopened.
        /// </summary>
        private void StopTimer(string _functionName, uint _errorCode)
        {
            timerStop = true;
            threadTimer.Change(-1, 500);
            MessageBox.Show(_functionName + "函数返回值错误！" + _errorCode.ToString() + "\r\n实时获取捕获结果关闭", "提示");
        }

        /// <summary>
        /// Each tick walks every axis and checks four sources in turn: home, EZ (encoder axes
        /// only), the high-speed channel that owns the axis, and every general input. For each
        /// source it reads the count, and when the count differs from the last tick it fetches
        /// positions and posts the new rows.
        /// </summary>
        private void TimerTick(object value)
        {
            if (timerStop)
            {
                return;
            }
            uint ret;
            for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                ret = Global.Instance.MotionFuncHandle.mc_get_capture_count(Global.Instance.AllCardList[objectNo].ConnectNo, (ushort)0, (ushort)i,
                 (ushort)0, ref homeCaptureCountArr_New[i], false);
                // A failure is reported only while polling is still active. Once timerStop is set,
                // a non-zero result falls through and the tick carries on with its checks.
                if (ret != 0 && !timerStop)
                {
                    // Invoke blocks this worker until StopTimer, including its message box, has
                    // returned. The tick then ends.
                    Invoke(new StopTimer_DG(StopTimer), "MC_GetCaptureCount", ret);
                    return;
                }
                // A changed count triggers a position fetch; an unchanged count skips the fetch
                // entirely for that source.
                if (homeCaptureCountArr_New[i] != homeCaptureCountArr_Old[i])
                {
                    ushort rdrifosize = 0;
                    double[] pos = new double[255];
                    ret = Global.Instance.MotionFuncHandle.mc_get_capture_pos(Global.Instance.AllCardList[objectNo].ConnectNo, (ushort)0, (ushort)i,
                      (ushort)0, (ushort)homeCaptureCountArr_New[i], ref rdrifosize, pos, false);
                    if (ret != 0 && !timerStop)
                    {
                        Invoke(new StopTimer_DG(StopTimer), "MC_GetCapturePos", ret);
                        return;
                    }
                    // Posts only the entries beyond the count seen last tick. Example: if the old
                    // count is 3 and rdrifosize is 5, rows for pos[3] and pos[4] are added. If
                    // rdrifosize is not above the old count, nothing is added.
                    for (uint j = homeCaptureCountArr_Old[i]; j < rdrifosize; j++)
                    {
                        try
                        {
                            // Each row is posted with its own Invoke, so a large batch makes many
                            // trips to the UI thread.
                            if (!timerStop)
                            {
                                Invoke(new UpdateCapturePos_DG(UpdateCapturePosUI), new object[] { "原点信号", "Axis" + i.ToString(), "", pos[j] });
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                #region EZ信号
                // EZ counters exist only for encoder axes, matching the arrays and the EZ axis
                // list.
                if (i < Global.Instance.AllCardList[objectNo].EncoderAxisNum)
                {
                    ret = Global.Instance.MotionFuncHandle.mc_get_capture_count(Global.Instance.AllCardList[objectNo].ConnectNo
                                                                      , (ushort)1, (ushort)i, (ushort)0, ref ezCaptureCountArr_New[i], false);
                    if (ret != 0 && !timerStop)
                    {
                        Invoke(new StopTimer_DG(StopTimer), "MC_GetCaptureCount", ret);
                        return;
                    }
                    if (ezCaptureCountArr_New[i] != ezCaptureCountArr_Old[i])
                    {
                        ushort rdrifosize = 0;
                        double[] pos = new double[255];
                        ret = Global.Instance.MotionFuncHandle.mc_get_capture_pos(Global.Instance.AllCardList[objectNo].ConnectNo, (ushort)1,
                            (ushort)i, (ushort)0, (ushort)ezCaptureCountArr_New[i], ref rdrifosize, pos, false);
                        if (ret != 0 && !timerStop)
                        {
                            Invoke(new StopTimer_DG(StopTimer), "MC_GetCapturePos", ret);
                            return;
                        }
                        for (uint j = ezCaptureCountArr_Old[i]; j < rdrifosize; j++)
                        {
                            try
                            {
                                if (!timerStop)
                                {
                                    Invoke(new UpdateCapturePos_DG(UpdateCapturePosUI), new object[] { "EZ信号", "Axis" + i.ToString(), "", pos[j] });
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                #endregion

                #region 高速输入信号
                for (ushort j = 0; j < Global.Instance.AllCardList[objectNo].TotalHsCapNum; j++)
                {
                    // Each axis is polled on only the channel that owns it. Example: with
                    // EncoderAxisNum 8, axes 0 to 3 use LTC0, axes 4 to 7 use LTC1, and axes 8 and
                    // above use neither.
                    if ((j == 0 && i < Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2) ||
                        (j == 1 && i >= Global.Instance.AllCardList[objectNo].EncoderAxisNum / 2 && i < Global.Instance.AllCardList[objectNo].EncoderAxisNum))
                    {
                        ret = Global.Instance.MotionFuncHandle.mc_get_capture_count(Global.Instance.AllCardList[objectNo].ConnectNo,
                          (ushort)2, (ushort)i, j, ref highspeedInputCaptureCountArr_New[j, i], false);
                        if (ret != 0 && !timerStop)
                        {
                            Invoke(new StopTimer_DG(StopTimer), "MC_GetCaptureCount", ret);
                            return;
                        }
                        if (highspeedInputCaptureCountArr_New[j, i] != highspeedInputCaptureCountArr_Old[j, i])
                        {
                            ushort rdrifosize = 0;
                            double[] pos = new double[255];
                            ret = Global.Instance.MotionFuncHandle.mc_get_capture_pos(Global.Instance.AllCardList[objectNo].ConnectNo,
                              (ushort)2, (ushort)i, j, (ushort)highspeedInputCaptureCountArr_New[j, i], ref rdrifosize, pos, false);
                            if (ret != 0 && !timerStop)
                            {
                                Invoke(new StopTimer_DG(StopTimer), "MC_GetCapturePos", ret);
                                return;
                            }
                            for (uint k = highspeedInputCaptureCountArr_Old[j, i]; k < rdrifosize; k++)
                            {
                                // The empty catch discards any exception from Invoke, such as the
                                // one thrown when the form's handle is gone during closing, so the
                                // worker thread does not fault.
                                try
                                {
                                    if (!timerStop)
                                    {
                                        Invoke(new UpdateCapturePos_DG(UpdateCapturePosUI), new object[] { "高速输入信号", "Axis" + i.ToString(), "LTC" + j.ToString(), pos[k] });
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
                #endregion

                #region 通用输入信号
                // Every general-input channel is polled on every axis, and each result is labelled
                // "Input" followed by the channel index.
                for (ushort j = 0; j < Global.Instance.AllCardList[objectNo].TotalSoftCapNum; j++)
                {
                    ret = Global.Instance.MotionFuncHandle.mc_get_capture_count(Global.Instance.AllCardList[objectNo].ConnectNo,
                      (ushort)3, (ushort)i, j, ref generalInputCaptureCountArr_New[j, i], false);
                    if (ret != 0 && !timerStop)
                    {
                        Invoke(new StopTimer_DG(StopTimer), "MC_GetCaptureCount", ret);
                        return;
                    }
                    if (generalInputCaptureCountArr_New[j, i] != generalInputCaptureCountArr_Old[j, i])
                    {
                        ushort rdrifosize = 0;
                        double[] pos = new double[255];
                        ret = Global.Instance.MotionFuncHandle.mc_get_capture_pos(Global.Instance.AllCardList[objectNo].ConnectNo,
                          (ushort)3, (ushort)i, j, (ushort)generalInputCaptureCountArr_New[j, i], ref rdrifosize, pos, false);
                        if (ret != 0 && !timerStop)
                        {
                            Invoke(new StopTimer_DG(StopTimer), "MC_GetCapturePos", ret);
                            return;
                        }
                        for (uint k = generalInputCaptureCountArr_Old[j, i]; k < rdrifosize; k++)
                        {
                            try
                            {
                                if (!timerStop)
                                {
                                    Invoke(new UpdateCapturePos_DG(UpdateCapturePosUI), new object[] { "通用输入信号", "Axis" + i.ToString(), "Input" + j.ToString(), pos[k] });
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                #endregion

                // Copies each whole New array into its Old array so that the next tick reports
                // only changes. For the two-dimensional arrays, Length is the total element count,
                // so every element is copied in row-major order. The copies run at the end of each
                // axis iteration.
                Array.Copy(homeCaptureCountArr_New, homeCaptureCountArr_Old, homeCaptureCountArr_New.Length);
                Array.Copy(ezCaptureCountArr_New, ezCaptureCountArr_Old, ezCaptureCountArr_New.Length);
                Array.Copy(highspeedInputCaptureCountArr_New, highspeedInputCaptureCountArr_Old, highspeedInputCaptureCountArr_New.Length);
                Array.Copy(generalInputCaptureCountArr_New, generalInputCaptureCountArr_Old, generalInputCaptureCountArr_New.Length);
            }
        }
    }
}
