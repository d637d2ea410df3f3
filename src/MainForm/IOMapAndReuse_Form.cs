/*
 * Drives a docked tool window for one motion card, chosen by objectNo as an index into
 * Global.Instance.AllCardList, with panels for virtual IO reuse, dedicated axis IO mapping, input
 * edge counting and an output toggle loop. On Load the combo boxes are filled from the card's axis
 * and general-input counts. Each Set, Get, Reset and Clear button in the first three panels is
 * routed through button_Click by control Name to a Func method, which reads the current selections
 * and calls the matching MotionFuncHandle function with the card's ConnectNo. While connected, a
 * timer polls the selected input's count. The loop runs on a pool thread until its count runs out
 * or the static stopCommand flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace AlviVio.MainForm
{
    public partial class IOMapAndReuse_Form : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Index of this form's card, used both in AllCardList and in the card tree's node list, so
        /// both must line up.
        /// </summary>
        int objectNo = 0;
        /// <summary>
        /// Static, so it is shared by every open instance: Stop in any window ends whichever loop
        /// is running.
        /// </summary>
        public static bool stopCommand = false;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds WS_EX_COMPOSITED, so Windows paints the form and its child controls
                // double-buffered, which cuts flicker while the many group boxes redraw.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// Tab caption built on Load from the card's tree node text.
        /// </summary>
        string formText = "";

        #region 窗体初始化
        /// <summary>
        /// 窗体初始化
        /// </summary>
        public IOMapAndReuse_Form(int _objectNo)
        {
            this.InitializeComponent();
            this.objectNo = _objectNo;
        }

        // 右键快捷菜单
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string name = e.ClickedItem.Name;

            switch (name)
            {
                case "close":
                    // The key check is needed because Close below raises FormClosing, which
                    // removes the same Tag key again.
                    if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
                    {
                        Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
                    }
                    this.Close();
                    break;

                case "closeAll":
                    // ToArray takes a snapshot first, because each Close runs a FormClosing
                    // handler that can remove its own entry, and changing the dictionary while it
                    // is enumerated would throw.
                    foreach (var item in Global.Instance.FormDirctionary.ToArray())
                    {
                        ((Form)item.Value).Close();
                    }
                    // Clears any entries whose forms did not remove themselves on closing.
                    Global.Instance.FormDirctionary.Clear();
                    break;
            }
        }

        private void IOMapAndReuse_Form_Load(object sender, EventArgs e)
        {

            // Assumes objectNo is a valid node index in the card list tree, or this throws before
            // any panel is filled.
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;
            formText += "-IO映射&复用";
            this.TabText = formText; // 窗体名 

            // The output loop panel stays hidden, so its Start and Stop handlers can only run if
            // some other code makes it visible.
            groupBox_outputLoop.Visible = false;

            // The three init calls each end by setting SelectedIndex to 0, which throws if the
            // card reports zero axes or zero general inputs.
            Func_IOReuseFormInit();

            Func_IOMapFormInit();

            Func_IOCountFormInit();

            // Polling starts only if a connection already exists when the form loads; the interval
            // of 200 ms is set in the designer.
            if (MainWindows.isConnect == true)
            {
                timer1.Start();
            }
        }

        private void IOMapAndReuse_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
            }
            // Stops the timer before disposing it, so no further Tick reads the card after the
            // form starts closing.
            timer1.Stop();
            timer1.Dispose();
        }
        #endregion
       
        /// <summary>
        /// Index 6 is the seventh item, "9-通用输入", because codes 4, 7 and 8 are not offered; that
        /// item lists general inputs and every other item lists axes.
        /// </summary>
        private void comboBox_ReuseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //9-通用输入
            if ((sender as ComboBox).SelectedIndex == 6)
            {
                // The list is rebuilt on every change, so the reuse index always resets to 0 when
                // the type changes.
                comboBox_ReuseIndex.Items.Clear();
                for (int i = 0; i < Global.Instance.AllCardList[objectNo].GeneralInputNum; i++)
                {
                    comboBox_ReuseIndex.Items.Add("Input" + i.ToString());
                }
                comboBox_ReuseIndex.SelectedIndex = 0;
            }
            else
            {
                comboBox_ReuseIndex.Items.Clear();
                for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    comboBox_ReuseIndex.Items.Add("轴" + i.ToString());
                }
                comboBox_ReuseIndex.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Works like the reuse type handler: index 6 ("9-通用输入") lists Input0 to InputN-1, and any
        /// other type lists the card's axes.
        /// </summary>
        private void comboBox_mapType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //9-通用输入
            if ((sender as ComboBox).SelectedIndex == 6)
            {
                comboBox_mapIndex.Items.Clear();
                for (int i = 0; i < Global.Instance.AllCardList[objectNo].GeneralInputNum; i++)
                {
                    comboBox_mapIndex.Items.Add("Input" + i.ToString());
                }
                comboBox_mapIndex.SelectedIndex = 0;
            }
            else
            {
                comboBox_mapIndex.Items.Clear();
                for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    comboBox_mapIndex.Items.Add("轴" + i.ToString());
                }
                comboBox_mapIndex.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Dispatches on the sender's Name, so renaming a button in the designer silently
        /// disconnects it from its action here.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            string buttonName = (sender as Button).Name;
            switch (buttonName)
            {
                case "button_ReuseSet":
                    //复用IO设置
                    FuncReuseSet();
                    break;
                case "button_ReuseGet":
                    //复用IO获取
                    FuncReuseGet();
                    break;
                case "button_ReuseReset":
                    //复用IO复位
                    FuncReuseReSet();
                    break;
                case "button_MapSet":
                    //IO映射设置
                    FuncIOMapSet();
                    break;
                case "button_MapGet":
                    //IO映射获取
                    FuncIOMapGet();
                    break;
                case "button_MapReset":
                    //IO映射复位
                    FuncIOMapReSet();
                    break;
                case "button_ioCountSet":
                    //IO计数设置
                    FuncIOCountSet();
                    break;
                case "button_ioCountGet":
                    //IO计数获取
                    FuncIOCountGet();
                    break;
                case "button_ioCountClean":
                    //IO计数清除
                    FuncIoCountClean();
                    break;
            }
        }

        /// <summary>
        /// IO复用窗体初始化
        /// </summary>
        private void Func_IOReuseFormInit()
        {
            // Sixteen virtual IO slots; the position in the list is passed directly to the card as
            // the IO index.
            for (int i = 0; i < 16; i++)
            {
                comboBox_IOIndex.Items.Add(i);
            }
            comboBox_IOIndex.SelectedIndex = 0;

            comboBox_ReuseType.Items.Add("0-轴负限位");
            comboBox_ReuseType.Items.Add("1-轴正限位");
            comboBox_ReuseType.Items.Add("2-轴原点"); 
            comboBox_ReuseType.Items.Add("3-轴伺服到位");
            comboBox_ReuseType.Items.Add("5-轴伺服报警");
            comboBox_ReuseType.Items.Add("6-轴伺服准备");
            comboBox_ReuseType.Items.Add("9-通用输入");
            // The SelectedIndexChanged handler is already wired, so this line fills
            // comboBox_ReuseIndex with axes, and the lines below rebuild the same list.
            comboBox_ReuseType.SelectedIndex = 0;

            comboBox_ReuseIndex.Items.Clear();
            for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                comboBox_ReuseIndex.Items.Add("轴" + i.ToString());
            }
            comboBox_ReuseIndex.SelectedIndex = 0;
        }

        /// <summary>
        /// IO映射窗体初始化
        /// </summary>
        private void Func_IOMapFormInit()
        {
            for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                comboBox_axisNo.Items.Add("轴" + i.ToString());
            }
            comboBox_axisNo.SelectedIndex = 0;

            // Only the type codes in these strings matter to the card: the Set and Get methods
            // pass the number before the '-', not the list position.
            comboBox_axisIO.Items.Add("0-轴负限位");
            comboBox_axisIO.Items.Add("1-轴正限位");
            comboBox_axisIO.Items.Add("2-轴原点");
            comboBox_axisIO.Items.Add("3-轴伺服到位");
            comboBox_axisIO.Items.Add("5-轴伺服报警");
            comboBox_axisIO.Items.Add("6-轴伺服准备");
            comboBox_axisIO.SelectedIndex = 0;

            comboBox_mapType.Items.Add("0-轴负限位");
            comboBox_mapType.Items.Add("1-轴正限位");
            comboBox_mapType.Items.Add("2-轴原点");
            comboBox_mapType.Items.Add("3-轴伺服到位");
            comboBox_mapType.Items.Add("5-轴伺服报警");
            comboBox_mapType.Items.Add("6-轴伺服准备");
            comboBox_mapType.Items.Add("9-通用输入");
            comboBox_mapType.SelectedIndex = 0;

            comboBox_mapIndex.Items.Clear();
            for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                comboBox_mapIndex.Items.Add("轴" + i.ToString());
            }
            comboBox_mapIndex.SelectedIndex = 0;
        }

        /// <summary>
        /// Item order here matters: FuncIOCountSet sends SelectedIndex as the enable flag and count
        /// mode, so position 0 must stay code 0, position 1 code 1, and so on.
        /// </summary>
        private void Func_IOCountFormInit()
        {
            for (int i = 0; i < Global.Instance.AllCardList[objectNo].GeneralInputNum; i++)
            {
                comboBox_inputIndex.Items.Add("Input" + i.ToString());
            }
            comboBox_inputIndex.SelectedIndex = 0;

            comboBox_ioCountEnable.Items.Add("0-禁止");
            comboBox_ioCountEnable.Items.Add("1-使能");
            comboBox_ioCountEnable.SelectedIndex = 0;

            comboBox_ioCountMode.Items.Add("0-下降沿计数");
            comboBox_ioCountMode.Items.Add("1-上升沿计数");
            comboBox_ioCountMode.Items.Add("2-边沿计数");
            comboBox_ioCountMode.SelectedIndex = 0;
        }

        private void FuncReuseSet()
        {
            UInt16 IOIndex = Convert.ToUInt16(comboBox_IOIndex.SelectedIndex);
            // Takes the code before the '-', not the list index. For example, "5-轴伺服报警" at index 4
            // sends reuseType 5.
            UInt16 reuseType = Convert.ToUInt16(comboBox_ReuseType.SelectedItem.ToString().Split('-')[0]);
            // The reuse index is the list position, which is the axis number or input number
            // depending on the chosen type.
            UInt32 reuseIndex = Convert.ToUInt32(comboBox_ReuseIndex.SelectedIndex);

            Global.Instance.MotionFuncHandle.mc_set_reuse_io_map(Global.Instance.AllCardList[objectNo].ConnectNo, IOIndex, reuseType, reuseIndex);
        }

        private void FuncReuseGet()
        {
            UInt16 reuseType = 0;
            UInt32 reuseIndex = 0;
            UInt16 IOIndex = Convert.ToUInt16(comboBox_IOIndex.SelectedIndex);
            // Reads the reuse mapping of the selected virtual IO, then reads its current input
            // bit, which is the only value this method shows.
            Global.Instance.MotionFuncHandle.mc_get_reuse_io_map(Global.Instance.AllCardList[objectNo].ConnectNo, IOIndex, ref reuseType, ref reuseIndex);

            byte getIOVal = 0;
            Global.Instance.MotionFuncHandle.mc_get_reuse_inio_bit(Global.Instance.AllCardList[objectNo].ConnectNo, IOIndex, ref getIOVal);

            // Shows the raw byte, for example "0" or "1".
            textBox_IOState.Text = getIOVal.ToString();
        }

        private void FuncReuseReSet()
        {
            UInt16 IOIndex = Convert.ToUInt16(comboBox_IOIndex.SelectedIndex);
            Global.Instance.MotionFuncHandle.mc_reset_reuse_inio(Global.Instance.AllCardList[objectNo].ConnectNo, IOIndex);
        }

        private void FuncIOMapSet()
        {
            UInt16 nAxis = Convert.ToUInt16(comboBox_axisNo.SelectedIndex);
            // Both the axis signal and the map type are parsed from the text before the '-'. For
            // example, "6-轴伺服准备" sends 6 even though it is item 5.
            UInt16 iType = Convert.ToUInt16(comboBox_axisIO.SelectedItem.ToString().Split('-')[0]);
            UInt16 mapType = Convert.ToUInt16(comboBox_mapType.SelectedItem.ToString().Split('-')[0]);
            UInt32 mapIndex = Convert.ToUInt32(comboBox_mapIndex.SelectedIndex);

            Global.Instance.MotionFuncHandle.mc_set_axis_inio_map(Global.Instance.AllCardList[objectNo].ConnectNo, nAxis, iType, mapType, mapIndex);
        }

        private void FuncIOMapGet()
        {
            UInt16 nAxis = Convert.ToUInt16(comboBox_axisNo.SelectedIndex);
            UInt16 iType = Convert.ToUInt16(comboBox_axisIO.SelectedItem.ToString().Split('-')[0]);
            UInt16 mapType = 0;
            UInt32 mapIndex = 0;
            // Reads the mapping back into local variables only; no control is updated from them.
            Global.Instance.MotionFuncHandle.mc_get_axis_inio_map(Global.Instance.AllCardList[objectNo].ConnectNo, nAxis, iType, ref mapType, ref mapIndex);

        }

        private void FuncIOMapReSet()
        {
             UInt16 nAxis = Convert.ToUInt16(comboBox_axisNo.SelectedIndex);
            // Resets the input mapping of the selected axis as a whole; the signal and map
            // selections are not used.
            Global.Instance.MotionFuncHandle.mc_reset_axis_inio_map(Global.Instance.AllCardList[objectNo].ConnectNo, nAxis);
        }

        private void FuncIOCountGet()
        {
            UInt32 rtnVal = 0;
            UInt16 inputIndex = Convert.ToUInt16(comboBox_inputIndex.SelectedIndex);
            UInt16 enable = 0;
            UInt16 count_mode = 0;
            UInt32 filter_time = 0;

            rtnVal = Global.Instance.MotionFuncHandle.mc_get_io_count_prm(Global.Instance.AllCardList[objectNo].ConnectNo, inputIndex, ref enable, ref count_mode, ref filter_time);

            // The controls are updated only when the call returns 0. enable must be 0 or 1,
            // count_mode 0 to 2, and filter_time no more than 100000000; otherwise the assignments
            // throw.
            if (rtnVal == 0)
            {
                comboBox_ioCountEnable.SelectedIndex = enable;
                comboBox_ioCountMode.SelectedIndex = count_mode;
                numericUpDown_filter.Value = filter_time;
            }
        }

        private void FuncIOCountSet()
        {
            UInt16 inputIndex = Convert.ToUInt16(comboBox_inputIndex.SelectedIndex);
            UInt16 enable = Convert.ToUInt16(comboBox_ioCountEnable.SelectedIndex);
            UInt16 count_mode = Convert.ToUInt16(comboBox_ioCountMode.SelectedIndex);
            // The filter box allows values from 0 to 100000000, so the conversion to UInt32 always
            // fits.
            UInt32 filter_time = Convert.ToUInt32(numericUpDown_filter.Value);

            Global.Instance.MotionFuncHandle.mc_set_io_count_prm(Global.Instance.AllCardList[objectNo].ConnectNo, inputIndex, enable, count_mode, filter_time);
        }

        private void FuncIoCountClean()
        {
            UInt16 inputIndex = Convert.ToUInt16(comboBox_inputIndex.SelectedIndex);

            // Clearing is done by writing the count value 0 to the selected input.
            Global.Instance.MotionFuncHandle.mc_set_io_count_value(Global.Instance.AllCardList[objectNo].ConnectNo, inputIndex, 0);
        }

        /// <summary>
        /// Runs on the UI thread every 200 ms and polls whichever input is selected now, so
        /// changing the selection switches the display within one tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            UInt32 rtnVal = 0;
            UInt32 currentcount = 0;
            UInt16 inputIndex = Convert.ToUInt16(comboBox_inputIndex.SelectedIndex);

            rtnVal = Global.Instance.MotionFuncHandle.mc_get_io_count_value(Global.Instance.AllCardList[objectNo].ConnectNo, inputIndex, ref currentcount, false);

            // A non-zero return leaves the last good count on screen.
            if (rtnVal == 0)
            {
                textBox_currentCount.Text = currentcount.ToString();
            }
        }

        private void button_loopStart_Click(object sender, EventArgs e)
        {
            // Both boxes allow values up to UInt32.MaxValue, and values above Int32.MaxValue make
            // Convert.ToInt32 throw before any work is queued.
            int intervalTime = Convert.ToInt32(numericUpDown_loopTime.Value);
            int countVal     = Convert.ToInt32(numericUpDown_loopCount.Value);
            // Each cycle is two writes, one low and one high. For example, a loop count of 3 gives
            // 6 writes: 0, all ones, 0, all ones, 0, all ones. A count of 0 writes nothing.
            int cycleCount   = countVal * 2;   
            UInt32 rtnVal   = 0;
                       
            ThreadPool.QueueUserWorkItem((s) => 
            {
                int writeVal = 1;
                // The flag is cleared on the worker thread as it starts, so an earlier Stop does
                // not block a new run.
                stopCommand = false;
                while (cycleCount > 0 && stopCommand == false)
                {
                    if (writeVal == 1)
                    {
                        // Port 0 is written with all bits 0 first. A failed write ends the worker
                        // at once, here and in the else branch.
                        rtnVal = Global.Instance.MotionFuncHandle.mc_set_outio_port(Global.Instance.AllCardList[objectNo].ConnectNo, 0, 0x0);
                        if (rtnVal != 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        rtnVal = Global.Instance.MotionFuncHandle.mc_set_outio_port(Global.Instance.AllCardList[objectNo].ConnectNo, 0, 0xFFFFFFFF);
                        if (rtnVal != 0)
                        {
                            break;
                        }
                    }

                    cycleCount--;
                    // The sleep follows every write, including the last one, so a run of n writes
                    // takes about n times the interval.
                    Thread.Sleep(intervalTime);
                    // Flips between 1 and -1 to alternate the two port values.
                    writeVal *= -1;
                }
            });

            
        }

        private void button_loopStop_Click(object sender, EventArgs e)
        {
            // Seen by the worker only at its next loop check, so up to one interval can pass
            // before the writes stop.
            stopCommand = true;
        }

    }
}
