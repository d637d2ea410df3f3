/*
 * Shows a docked page for one card's two-dimensional software compare: it starts a compare from a
 * point entered in Add2DComparePoint_Form, stops it, clears its points, and shows the controller's
 * live compare status. StartCmp reads the new point back from the last grid row. Once
 * mc_start_soft_2Dcmp returns 0, it sets going a thread-pool timer that Load created paused,
 * ticking every 100 ms. Each TimerTick queries mc_get_soft_cmp_status off the UI thread and hands
 * the result through Invoke to Update2DCmpUI, or to StopTimer on a nonzero code. StartCmp, ticks,
 * StopTimer and FormClosing share the timerStop flag, and the page's entry in
 * Global.Instance.FormDirctionary, keyed by its Tag, is removed when it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Linq;


namespace AlviVio.MainForm
{
    public partial class _2DComparePage_Form : DockContent
    {

        //防止界面闪烁
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters so every other style stays as it is; only one
                // extended bit is added below.
                CreateParams cp = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED: the form and its children are painted in one
                // double-buffered pass, so the grid and text boxes do not flicker during the
                // 100 ms refresh.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Index of the card this page serves: the node index in the card tree for the title, and
        /// the index into Global.Instance.AllCardList whose ConnectNo every controller call on this
        /// page uses.
        /// </summary>
        private int objectNo;
        /// <summary>
        /// Stores the card index; the grid's DoubleBuffered property is not public, so it is set
        /// through reflection once InitializeComponent has created the grid.
        /// </summary>
        public _2DComparePage_Form(int _objectNo)
        {
            InitializeComponent();
            objectNo = _objectNo;

            //将界面中的DataGridView显示开启双缓存模式
            this.dataGridView_2DCompare.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView_2DCompare, true, null);
        }

        //比较维度：二维
        const ushort Compare_2D = 2;

        /// <summary>
        /// Tab title, built once in Load from the card's tree node text.
        /// </summary>
        string formText = "";
        /// <summary>
        /// Creates the status timer with an infinite due time, so it stays idle until StartCmp
        /// changes it; FormClosing and StartCmp both use this timer, so Load must have run before
        /// either.
        /// </summary>
        private void _2DComparePage_Form_Load(object sender, EventArgs e)
        {
            //知道卡号则知道设备类型节点
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;
            // For a node text "A-0" the tab reads "A-0-二维比较".
            formText += "-二维比较";
            this.TabText = formText;

            //线程建立，启动比较成功后才开始轮询
            threadTimer = new System.Threading.Timer(new System.Threading.TimerCallback(TimerTick), null, System.Threading.Timeout.Infinite, 100);
        }

        //定时器,用于获取比较器实时状态，并更新到相应框中
        System.Threading.Timer threadTimer = null;
        /// <summary>
        /// true means "not polling"; it gates both starting the timer and whether ticks touch
        /// the UI.
        /// </summary>
        bool timerStop = true;
        /// <summary>
        /// A due time of Timeout.Infinite disables the timer whatever period goes with it, so the
        /// 300 passed here has no effect.
        /// </summary>
        private void _2DComparePage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Halt, flag, dispose: a tick already running sees timerStop and does not Invoke
            // into the closing form.
            threadTimer.Change(System.Threading.Timeout.Infinite, 300);
            timerStop = true;
            // Dispose does not wait for a callback that is already running, which is why the flag
            // set just before matters.
            threadTimer.Dispose();

            //当关闭界面时，把对应的界面参数从字典表中移除
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)) == true)
            {
                // Removed only if present, so when the menu's close item has already taken the
                // entry out, this step is skipped.
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
            }
        }


        //控制本界面的右键菜单
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the clicked item's Name; any other name does nothing.
            switch (e.ClickedItem.Name)
            {
                case "close":
                    {
                        //当关闭界面时，把对应的界面参数从字典表中移除
                        if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)) == true)
                        {
                            Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
                        }
                        // Close raises FormClosing, which halts the timer; its own dictionary
                        // check then finds the entry already gone.
                        this.Close();
                        break;
                    }
                case "closeAll":
                    {
                        // Closing a page removes its own entry in FormClosing, so the dictionary
                        // is copied with ToArray before the loop.
                        foreach (var item in Global.Instance.FormDirctionary.ToArray())
                        {
                            // Each Close raises that page's own closing handler; for this page
                            // type that handler removes its entry and halts its timer.
                            item.Value.Close();
                        }
                        // Empties the dictionary even if some page's closing left its entry
                        // behind.
                        Global.Instance.FormDirctionary.Clear();
                        break;
                    }

                default:
                    break;
            }
        }


        /*本界面控件触发事件方法
       *功能：二维软件比较开启，停止，清除比较点
       *参数：发送组件，无
       */
        private void button_Click(object sender, EventArgs e)
        {
            // Dispatch is by the control's Name string.
            switch ((sender as Button).Name)
            {
                case "button_start":
                    {
                        StartCmp();//开始比较
                        break;
                    }
                case "button_stop":
                    {
                        StopCmp();//停止比较
                        break;
                    }
                case "button_cleanCompare":
                    {
                        ClearCmpPoint();//清除比较点
                        break;
                    }
                default:
                    break;
            }
        }

        //开始二维比较
        private void StartCmp()
        {
            // On OK the point is read from this grid's last row, so the dialog, which is given
            // this page, is expected to have appended it there; any other dialog result leaves the
            // controller untouched.
            Add2DComparePoint_Form add2DComparePoint_Form = new Add2DComparePoint_Form(objectNo, this);
            if (add2DComparePoint_Form.ShowDialog(this) == DialogResult.OK)
            {
                //获取dataGridView最后一行的数据
                DataGridViewRow row = this.dataGridView_2DCompare.Rows[this.dataGridView_2DCompare.RowCount - 1];
                row.Cells[0].Value = row.Index + 1;     //序号（Mono在行值填入前就触发RowsAdded，序号被覆盖为空）
                // Add2DComparePoint_Form packs each pair into one Tag as first * 10 + second
                // (cells 2 and 4; the axes in cell 1 as first * 100 + second); the positions are
                // the text "p1,p2" in cell 3.
                int axisTag = Convert.ToInt32(row.Cells[1].Tag);       //比较轴号
                // Worked example of the unpacking below: axes 9 and 10 make axis Tag 910, giving
                // 910 / 100 = 9 and 910 % 100 = 10; source Tag 0 gives 0 and 0; mode Tag 11 gives
                // 1 and 1, so the call gets [9,10], [0,0] and [1,1].
                int srcTag = Convert.ToInt32(row.Cells[2].Tag);        //比较位置源，0：指令位置；1：反馈位置
                int modeTag = Convert.ToInt32(row.Cells[4].Tag);       //比较模式，0：小于；1：大于等于
                // The text needs at least one comma; its first two parts become the two positions,
                // parsed with the current culture.
                string[] pos = row.Cells[3].Value.ToString().Split(','); //比较位置
                ushort triggerMode = Convert.ToUInt16(row.Cells[5].Tag);  //触发模式，0~3：IO动作；4：停止轴
                uint triggerPrm = Convert.ToUInt32(row.Cells[6].Tag);     //触发参数，IO索引或轴号
                // Unlike the other settings, this one is taken from the cell's Value, not its Tag.
                double outTime = Convert.ToDouble(row.Cells[7].Value);    //IO输出脉冲时间(s)

                //开启二维软件比较
                if (Global.Instance.MotionFuncHandle.mc_start_soft_2Dcmp(Global.Instance.AllCardList[objectNo].ConnectNo,//控制器号
                                                                        (ushort)numericUpDown_cmpChanel.Value,//比较通道
                                                                        new ushort[] { (ushort)(axisTag / 100), (ushort)(axisTag % 100) },//比较轴号
                                                                        new ushort[] { (ushort)(srcTag / 10), (ushort)(srcTag % 10) },//比较位置源
                                                                        1,//保留参数
                                                                        new double[] { Convert.ToDouble(pos[0]), Convert.ToDouble(pos[1]) },//比较位置
                                                                        new ushort[] { (ushort)(modeTag / 10), (ushort)(modeTag % 10) },//比较模式
                                                                        triggerMode,//触发模式
                                                                        triggerPrm,//触发参数
                                                                        outTime) == 0)//IO输出时间
                {
                    // Poll only after a 0 result, and start the timer at most once.
                    if (timerStop)
                    {
                        // First tick at once, then one every 100 ms.
                        threadTimer.Change(0, 100);
                        // While the flag is false, ticks write into the text boxes; StopTimer and
                        // FormClosing set it back to true.
                        timerStop = false;
                    }
                }
            }
        }

        //停止比较
        private void StopCmp()
        {
            // The return value is not checked and polling keeps running, so the enable box shows
            // the stopped state from the next tick on.
            Global.Instance.MotionFuncHandle.mc_stop_soft_cmp(Global.Instance.AllCardList[objectNo].ConnectNo, Compare_2D, (ushort)numericUpDown_cmpChanel.Value);
        }

        //清除比较点
        private void ClearCmpPoint()
        {
            // Clears the points of the same channel on the controller; the timer is left running.
            uint res = Global.Instance.MotionFuncHandle.mc_clear_soft_cmp(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                                          Compare_2D,
                                                                          (ushort)numericUpDown_cmpChanel.Value);
            // Rows are cleared only when the controller accepts the clear.
            if (res == 0)
            {
                // Only the grid is emptied here; the status boxes catch up on the next tick.
                this.dataGridView_2DCompare.Rows.Clear();
            }
        }

        //dataGridView最新一行增加一行时，刷新序号
        private void dataGridView_2DCompare_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Add2DComparePoint_Form leaves column 0 empty; it holds the 1-based row number.
            int i = 1;
            // Renumbers every row on each add: after a third row is added, column 0 reads 1, 2, 3.
            foreach (DataGridViewRow item in this.dataGridView_2DCompare.Rows)
            {
                item.Cells[0].Value = i;
                i++;
            }
        }

        //更新比较器界面
        private delegate void Update2DCmpUI_DG(ushort _enable, double _runningPos, uint _completed_points, uint _remained_points);
        /// <summary>
        /// Runs on the UI thread, called through Invoke from TimerTick; an enable value other than
        /// 0 or 1 is shown as undefined.
        /// </summary>
        private void Update2DCmpUI(ushort _enable, double _runningPos,
                                   uint _completed_points, uint _remained_points)
        {
            switch (_enable)
            {
                case 0:
                    textBox_enableState.Text = "未启用";
                    break;
                case 1:
                    textBox_enableState.Text = "使能";
                    break;
                default:
                    textBox_enableState.Text = "未定义";
                    break;
            }
            // Formatted with the current culture.
            textBox_runningPoint.Text = _runningPos.ToString();
            // The yet box gets the completed count and the usable box the remaining count; after a
            // single point has fired they read 1 and 0.
            textBox_yetPoints.Text = _completed_points.ToString();
            textBox_usablePoints.Text = _remained_points.ToString();
        }

        //定时器错误停止
        private delegate void StopTimer_DG(string _functionName, uint _errorCode);
        /// <summary>
        /// Runs on the UI thread after a failed status query. The flag goes up before the timer
        /// halts, so ticks already under way skip the UI. The timer is not disposed, so a later
        /// successful StartCmp restarts it, because timerStop is true again.
        /// </summary>
        private void StopTimer(string _functionName, uint _errorCode)
        {
            timerStop = true;
            threadTimer.Change(System.Threading.Timeout.Infinite, 300);
            // The box is modal, and polling has already halted while it is open.
            MessageBox.Show(_functionName + "函数返回值错误！" + _errorCode.ToString() + "\r\n二维比较实时状态更新关闭", "提示");
        }


        //定时器线程方法
        private void TimerTick(object value)
        {
            //获取软件比较状态参数
            ushort _enable = 0;
            double _runningPos = 0;
            uint _completed_points = 0;
            uint _remained_points = 0;
            // The query itself runs on every tick; timerStop only decides whether its result
            // reaches the UI.
            uint res = Global.Instance.MotionFuncHandle.mc_get_soft_cmp_status(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                                             Compare_2D,
                                                                             (ushort)numericUpDown_cmpChanel.Value,
                                                                             ref _enable,
                                                                             ref _runningPos,
                                                                             ref _completed_points,
                                                                             ref _remained_points,
                                                                             false);
            try
            {
                // timerStop is checked again just before Invoke because the form may have begun
                // closing; an exception on a timer thread would end the process.
                if (this.timerStop == false)
                {
                    if (res == 0)
                    {
                        // Invoke returns only after the text boxes have been updated on the UI
                        // thread.
                        this.Invoke(new Update2DCmpUI_DG(Update2DCmpUI), _enable, _runningPos, _completed_points, _remained_points);
                    }
                    else
                    {
                        // This name appears in the error message that StopTimer shows.
                        this.Invoke(new StopTimer_DG(this.StopTimer), "MC_GetSoftCmpStatus", res);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
