/*
 * Lets the user queue one-dimensional compare points for a motion card and watch their progress,
 * on a software-compare tab and, when the card has the high-speed module, a high-speed-compare
 * tab. The six buttons all route through button_Click. Each start method opens a dialog that
 * appends a row to its grid, then reads that last row's cell Tags (codes) and Values (numbers) and
 * passes them to Global.Instance.MotionFuncHandle. When the call returns 0, a shared
 * System.Threading.Timer starts ticking every 100 ms. TimerTick runs on a pool thread, polls both
 * compare statuses and marshals results to the UI thread with Invoke. A nonzero status return
 * hands off to StopTimer, and the timerStop flag is shared between the UI thread and the timer
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZedGraph;
using System.Linq;


namespace AlviVio.MainForm
{
    public partial class SignleComparePage_Form : DockContent
    {

        //防止界面闪烁
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which makes Windows
                // paint the form and all its child controls bottom-to-top through an off-screen
                // buffer.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Card index, fixed at construction; it indexes both the card tree view's nodes and
        /// Global.Instance.AllCardList, so the two must stay in the same order.
        /// </summary>
        private int objectNo;
        public SignleComparePage_Form(int _objectNo)
        {
            // Must run first, since the two grids reached by reflection below are created here.
            InitializeComponent();
            objectNo = _objectNo;

            //将界面中的DataGridView显示开启双缓存模式(大大增加了数据显示的流畅性和速度)
            this.dataGridView_signleCompare.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView_signleCompare, true, null);
            // DoubleBuffered is a protected property of DataGridView, so the form can only set it
            // through reflection with the NonPublic and Instance binding flags.
            this.dataGridView_HSCompare.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView_HSCompare, true, null);
        }

        //比较维度
        enum enum_Compare_Dim
        {
            /// <summary>
            /// Cast to ushort and passed as the dimension argument to the stop, clear and status
            /// calls; only Compare_1D is used in this form.
            /// </summary>
            Compare_1D = 1,
            Compare_2D = 2
        }


        string formText = "";
        private void SignleComparePage_Form_Load(object sender, EventArgs e)
        {
            //知道卡号则知道设备类型节点
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;
            // The tab caption is the card's tree node text plus this suffix; a node text "A" gives
            // "A-一维比较".
            formText += "-一维比较";
            this.TabText = formText;

           //根据该控制卡是否具备高速比较模块，从而添加相应的标签页
            if (Global.Instance.AllCardList[objectNo].Module_HighSpeed1DCompare == true)
            {
                // Assigning the parent re-adds the page to the tab control; assigning null at the
                // else branch detaches it, but the page and its controls stay alive and are still
                // read by TimerTick.
                this.tabPage_HSCmp.Parent = this.tabControl_1DCmp;
            }
            else
            {
                this.tabPage_HSCmp.Parent = null;
            }


            //线程建立
            threadTimer = new System.Threading.Timer(new System.Threading.TimerCallback(TimerTick), null, System.Threading.Timeout.Infinite, 100);
        }

        //定时器,用于获取各轴卡实时状态，并更新到相应框中
        System.Threading.Timer threadTimer = null;
        /// <summary>
        /// Starts true to match the timer, which Load creates with an infinite due time so it never
        /// fires until a start method calls Change(0, 100) and clears this flag.
        /// </summary>
        bool timerStop = true;
        private void SignleComparePage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An infinite due time stops further callbacks; the 300 ms period has no effect while
            // the due time is infinite.
            threadTimer.Change(System.Threading.Timeout.Infinite, 300);
            // A callback already running when the form closes checks this flag before each Invoke
            // and skips the UI update.
            timerStop = true;
            threadTimer.Dispose();

            //当关闭界面时，把对应的界面参数从字典表中移除
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)) == true)
            {
                // The registry key is the form's Tag converted to int, so Tag must hold a number
                // for this lookup.
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
            }
        }


        //控制本界面的右键菜单
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Matches the Name values set on the two menu items in InitializeComponent.
            switch (e.ClickedItem.Name)
            {
                case "close":
                    {
                        //当关闭界面时，把对应的界面参数从字典表中移除
                        if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)) == true)
                        {
                            // Removed before Close, so the ContainsKey check in FormClosing finds
                            // nothing and skips a second removal.
                            Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
                        }
                        this.Close();
                        break;
                    }
                case "closeAll":
                    {
                        // ToArray takes a snapshot because each Close runs that form's FormClosing
                        // handler, which removes its own entry from the dictionary while this loop
                        // is still going.
                        foreach (var item in Global.Instance.FormDirctionary.ToArray())
                        {
                            item.Value.Close();
                        }
                        // Empties whatever entries the closed forms did not remove themselves.
                        Global.Instance.FormDirctionary.Clear();
                        break;
                    }

                default:
                    break;
            }
        }

        /*dataGridView右键菜单方法
         *功能：用于对dataGridView中的数据进行添加编辑删除操作
         *参数：无
         */
        private void dataGridViewMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenuItem_add":
                    {
                        // Static flag read by the dialog; this menu sets 0 on the add path and 1
                        // on the edit path before constructing the dialog.
                        AddComparePoint_Form.formFlag = 0;
                        // Closes the context menu before the modal dialog opens, so it is not left
                        // showing behind it.
                        this.dataGridViewMenuStrip.Close();
                        AddComparePoint_Form addComparePoint_Form = new AddComparePoint_Form(objectNo, this);
                        addComparePoint_Form.ShowDialog(this);
                        break;
                    }
                case "toolStripMenuItem_edit":
                    {
                        // Edit and delete act only on the software grid's current row, because
                        // this menu is attached only to that grid; with an empty grid CurrentRow
                        // is null and nothing happens.
                        DataGridViewRow currentRow = this.dataGridView_signleCompare.CurrentRow;
                        if (currentRow != null)
                        {
                            AddComparePoint_Form.formFlag = 1;
                            this.dataGridViewMenuStrip.Close();
                            AddComparePoint_Form addComparePoint_Form = new AddComparePoint_Form(objectNo, this);
                            addComparePoint_Form.ShowDialog(this);
                        }
                        break;
                    }
                case "toolStripMenuItem_delete":
                    {
                        DataGridViewRow currentRow = this.dataGridView_signleCompare.CurrentRow;
                        if (currentRow != null)
                        {
                            this.dataGridViewMenuStrip.Close();
                            // Removing the row raises RowsRemoved, which renumbers column 0 of the
                            // remaining rows.
                            if (MessageBox.Show("是否删除选择的项？", "提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                                this.dataGridView_signleCompare.Rows.Remove(currentRow);//如果返回OK的话，删除的操作
                        }
                        break;
                    }
                case "toolStripMenuItem_clean":
                    {
                        this.dataGridViewMenuStrip.Close();
                        // Only the grid is emptied here; points already sent to the card are
                        // cleared through ClearCmpPoint.
                        if (MessageBox.Show("是否清除所有的数据？", "提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                            this.dataGridView_signleCompare.Rows.Clear();//全部清除操作,//如果返回OK的话，删除的操作
                        break;
                    }
                default:
                    break;
            }
        }


        /*本界面控件触发事件方法
       *功能：包括软件比较开启，停止，清除比较点，高速比较开启，停止，清除比较点
       *参数：发送组件，无
       */
        private void button_Click(object sender, EventArgs e)
        {
            // All six buttons share this handler, so the case labels must match the button Names
            // set in InitializeComponent.
            switch ((sender as Button).Name)
            {
                case "button_start":
                    {
                        StartCmp();//开始连续比较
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
                case "button_HSCmpStart":
                    {
                        StartHSCmp();//开始高速比较
                        break;
                    }
                case "button_HSCmpStop":
                    {
                        StopHSCmp();//停止高速比较
                        break;
                    }
                case "button_HSCmpPointClean":
                    {
                        ClearHSCmpPoint();//清除高速比较点
                        break;
                    }
                default:
                    break;
            }
        }

        //开始连续比较
        private void StartCmp()
        {
            // Opens the add dialog; on OK the code relies on the dialog having appended the new
            // point as the grid's last row.
            AddComparePoint_Form.formFlag = 0;
            AddComparePoint_Form addComparePoint_Form = new AddComparePoint_Form(objectNo, this);
            DialogResult dialogResult = addComparePoint_Form.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                //获取dataGridView最后一行的数据
                int dataGridView_RowIndex = this.dataGridView_signleCompare.RowCount - 1;
                // Software grid layout: 0 number, 1 axis, 2 position source, 3 position, 4 mode, 5
                // trigger, 6 parameter, 7 output time. Cells 1, 2, 4, 5 and 6 are read from Tag,
                // while cells 3 and 7 are read from Value.
                ushort cmpAxisNo = Convert.ToUInt16(this.dataGridView_signleCompare.Rows[dataGridView_RowIndex].Cells[1].Tag); //比较轴号, 通用高速比较根据轴号对应为高速输出口，
                ushort cmpPosSrc = Convert.ToUInt16(this.dataGridView_signleCompare.Rows[dataGridView_RowIndex].Cells[2].Tag); //比较位置源， 0：指令位置；1：编码器位置
                double cmpPos = Convert.ToDouble(this.dataGridView_signleCompare.Rows[dataGridView_RowIndex].Cells[3].Value);//比较位置	
                //比较触发方式
                ushort cmpTriggerMode = Convert.ToUInt16(this.dataGridView_signleCompare.Rows[dataGridView_RowIndex].Cells[4].Tag);//动作方式，0：比较点到达后直接输出动作；1：比较点到达后延时指定时间（ns）后输出动作；2：比较点到达后指定距离后输出动作
                //动作参数 ，生产线模式时为延时时间（单位ns）或延时距离（单位步）
                ushort cmpAction = Convert.ToUInt16(this.dataGridView_signleCompare.Rows[dataGridView_RowIndex].Cells[5].Tag);//比较硬件输出动作，	0：OUT，1：电平翻转（输出0时输出1,输出1时输出0）2：脉冲输出（输出反向1-8*t（默认1）脉冲，输出0时输出1，输出1时输出0）
                ushort cmpLevel = Convert.ToUInt16(this.dataGridView_signleCompare.Rows[dataGridView_RowIndex].Cells[6].Tag);//比较电平	
                // The column header for cell 7 gives this value in seconds.
                double cmpOutputTime = Convert.ToDouble(this.dataGridView_signleCompare.Rows[dataGridView_RowIndex].Cells[7].Value);//脉冲宽度，电平翻转时为保持时间

                //开启软件比较
                if (Global.Instance.MotionFuncHandle.mc_start_soft_1Dcmp(Global.Instance.AllCardList[objectNo].ConnectNo,//控制器号
                                                                        (ushort)numericUpDown_cmpChanel.Value,//比较通道	
                                                                        cmpAxisNo,				//比较轴号	
                                                                        cmpPosSrc,			//比较位置源
                                                                        1,	//需要添加的比较次数	
                                                                        new double[] { cmpPos },			//比较位置
                                                                        cmpTriggerMode,			//比较点触发方式	                                                                
                                                                        cmpAction,				//比较输出方式	
                                                                        cmpLevel,			//比较输出电平	
                                                                        cmpOutputTime) == 0)	//比较输出脉冲(边沿)宽度	
                {
                    // Each start sends exactly one point (count 1, one-element array), taken from
                    // the newest row. The guard keeps an already running timer from being
                    // restarted.
                    if (timerStop)
                    {
                        // Due time 0 fires the first poll at once, and then every 100 ms.
                        threadTimer.Change(0, 100);
                        timerStop = false;
                    }
                }
            }
        }

        //停止比较
        private void StopCmp()
        {
            //停止所有轴比较
            Global.Instance.MotionFuncHandle.mc_stop_soft_cmp(Global.Instance.AllCardList[objectNo].ConnectNo, (ushort)enum_Compare_Dim.Compare_1D, (ushort)numericUpDown_cmpChanel.Value);

        }

        //清除比较点
        private void ClearCmpPoint()
        {
            // Clears the points on the selected channel of the card.
            uint res = Global.Instance.MotionFuncHandle.mc_clear_soft_cmp(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                                          (ushort)enum_Compare_Dim.Compare_1D,
                                                                          (ushort)numericUpDown_cmpChanel.Value);
            // The grid is emptied only on a 0 return, so a failed clear leaves the table as it
            // was.
            if (res == 0)
            {
                this.dataGridView_signleCompare.Rows.Clear();
            }
        }

        //开始高速比较
        private void StartHSCmp()
        {
            // Same flow as StartCmp, but with the high-speed dialog and the high-speed grid.
            AddHSComparePoint_Form.formFlag = 0;
            AddHSComparePoint_Form addHSComparePoint_Form = new AddHSComparePoint_Form(objectNo, this);
            if (addHSComparePoint_Form.ShowDialog(this) == DialogResult.OK)
            {
                //获取dataGridView最后一行的数据
                int dataGridView_RowIndex = this.dataGridView_HSCompare.RowCount - 1;
                // High-speed grid layout: 0 number, 1 axis, 2 position source, 3 output mode, 4
                // position, 5 increment, 6 output time, 7 trigger mode, 8 trigger parameter, 9
                // point count.
                ushort cmpAxisNo = Convert.ToUInt16(this.dataGridView_HSCompare.Rows[dataGridView_RowIndex].Cells[1].Tag); //比较轴号, 根据该列等于表格索引
                ushort cmpPosSource = Convert.ToUInt16(this.dataGridView_HSCompare.Rows[dataGridView_RowIndex].Cells[2].Tag); //比较位置源
                //比较输出模式
                ushort cmpOutputMode = Convert.ToUInt16(this.dataGridView_HSCompare.Rows[dataGridView_RowIndex].Cells[3].Tag);//比较输出模式0：等增量模式；1：线性表模式
                // Cell 9 sizes the point array; a count of 0 makes the next assignment throw an
                // index exception, so the row must carry at least 1.
                uint addedPointsCount = Convert.ToUInt32(this.dataGridView_HSCompare.Rows[dataGridView_RowIndex].Cells[9].Value);//需要添加的点的个数
                double[] addedPoints = new Double[addedPointsCount];  //需要添加的点
                addedPoints[0] = Convert.ToDouble(this.dataGridView_HSCompare.Rows[dataGridView_RowIndex].Cells[4].Value);
                // Only the first two slots are filled from the row. With a count of 4 the array is
                // {position, increment, 0, 0}.
                if (addedPointsCount>1)
                {
                    addedPoints[1] = Convert.ToDouble(this.dataGridView_HSCompare.Rows[dataGridView_RowIndex].Cells[5].Value);
                }
                ushort OutputActionMode = Convert.ToUInt16(this.dataGridView_HSCompare.Rows[dataGridView_RowIndex].Cells[7].Tag);// 动作参数， 比较硬件输出动作，0：OUT，1：电平翻转（输出0时输出1,输出1时输出0）2：脉冲输出（输出反向1(下一电平时长为预定设置的输出宽度)-8(下一电平时长为1/8输出经度)，输出0时输出1，输出1时输出0）
                ushort OutputActionPrm = Convert.ToUInt16(this.dataGridView_HSCompare.Rows[dataGridView_RowIndex].Cells[8].Tag);//动作参数 ，当动作方式为0或1时动作参数忽略
                // Cell 6 holds the output time, which the column header gives in milliseconds.
                double pulseWidth = Convert.ToDouble(this.dataGridView_HSCompare.Rows[dataGridView_RowIndex].Cells[6].Value);//脉冲宽度，电平翻转时为保持时间

    
                if (Global.Instance.MotionFuncHandle.mc_start_HS1D_cmp(Global.Instance.AllCardList[objectNo].ConnectNo,//控制器号
                                                                        (ushort)numericUpDown_HSCmpChan.Value, //高速输出口号
                                                                        cmpAxisNo,//轴号，高速比较时其实表示高速输出口号，对应硬件物理口
                                                                        cmpPosSource,//比较位置源0：指令位置；1：编码器位置
                                                                        addedPointsCount,//新增比较点个数，选择线性表时表示新增比较点个数
                                                                        addedPoints,//线性表,共6字节，单位脉冲；软件高速比较时，该参数为高速比较第一个点*2时间
                                                                        cmpOutputMode, //比较输出方式，0：等增量；1：线性表
                                                                        OutputActionMode,//比较硬件输出动作，0：OUT，1：电平翻转（输出0时输出1,输出1时输出0）2：脉冲输出（输出反向1(下一电平时长为预定设置的输出宽度)-8(下一电平时长为1/8输出经度)，输出0时输出1，输出1时输出0）
                                                                        OutputActionPrm,//动作参数
                                                                        pulseWidth) == 0)//脉冲宽度，电平翻转时为保持时间
                {
                    // Shares the same timer and flag as software compare, so starting either mode
                    // enables polling of both.
                    if (timerStop)
                    {
                        threadTimer.Change(0, 100);
                        timerStop = false;
                    }
                }
            }
        }

        //停止高速比较
        private void StopHSCmp()
        {
            //停止所有轴比较
            Global.Instance.MotionFuncHandle.mc_stop_HSCmp(Global.Instance.AllCardList[objectNo].ConnectNo, (ushort)enum_Compare_Dim.Compare_1D, (ushort)numericUpDown_HSCmpChan.Value);
        }


        //清除高速比较点
        private void ClearHSCmpPoint()
        {
            // Uses the high-speed channel from numericUpDown_HSCmpChan, not the software channel.
            uint res = Global.Instance.MotionFuncHandle.mc_clear_HScmp(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                                          (ushort)enum_Compare_Dim.Compare_1D,
                                                                          (ushort)numericUpDown_HSCmpChan.Value);
            if (res == 0)
            {
                // As with the software grid, rows are dropped only when the card reports success.
                this.dataGridView_HSCompare.Rows.Clear();
            }
        }

        //dataGridView最新一行增加一行时，刷新序号
        private void dataGridView_signleCompare_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Shared by both grids through sender. It rewrites column 0 of every row, so with
            // three rows the numbers become 1, 2 and 3 whatever their previous values.
            DataGridViewRowCollection dataGridViewRows = ((DataGridView)sender).Rows;
            int i = 1;

            //重新设定序号,由于此时还没有添加行，所以要从1开始而不用0                                                  
            foreach (DataGridViewRow item in dataGridViewRows)
            {
                item.Cells[0].Value = i;
                i++;

            }
        }

        //dataGridView最新一行删减一行时，刷新序号
        private void dataGridView_signleCompare_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // After a removal the rows below shift up; deleting row 2 of 3 leaves the numbers 1
            // and 2.
            DataGridViewRowCollection dataGridViewRows = ((DataGridView)sender).Rows;
            int i = 1;

            //重新设定序号                                                  
            foreach (DataGridViewRow item in dataGridViewRows)
            {
                item.Cells[0].Value = i;
                i++;
            }
        }

        //更新软件比较器界面；
        private delegate void UpdateSignleCmpUI_DG(ushort _enable, double _runningPos, uint _completed_points, uint _remained_points);
        /// <summary>
        /// Runs on the UI thread through Invoke from TimerTick; an enable code of 0 shows not
        /// enabled, 1 shows enabled, and any other value shows undefined.
        /// </summary>
        private void UpdateSignleCmpUI(ushort _enable, double _runningPos,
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
            // The three counters are shown with ToString under the current culture.
            textBox_runningPoint.Text = _runningPos.ToString();
            textBox_yetPoints.Text = _completed_points.ToString();
            textBox_usablePoints.Text = _remained_points.ToString();
        }

        //更新高速比较器界面；
        private delegate void UpdateSignleHSCmpUI_DG(ushort _enable, double _runningPos,
                                       uint _completed_points, uint _remained_points);
        /// <summary>
        /// Same mapping as UpdateSignleCmpUI, applied to the high-speed tab's text boxes.
        /// </summary>
        private void UpdateSignleHSCmpUI(ushort _enable, double _runningPos,
                                       uint _completed_points, uint _remained_points)
        {
            switch (_enable)
            {
                case 0:
                    textBox_HSCmpEnable.Text = "未启用";
                    break;
                case 1:
                    textBox_HSCmpEnable.Text = "使能";
                    break;
                default:
                    textBox_HSCmpEnable.Text = "未定义";
                    break;
            }

            textBox_HSrunningPoint.Text = _runningPos.ToString();
            textBox_HScompletedPoints.Text = _completed_points.ToString();
            textBox_HSremainedPoints.Text = _remained_points.ToString();
        }


        //定时器错误停止
        private delegate void StopTimer_DG(string _functionName, uint _errorCode);
        /// <summary>
        /// Invoked on the UI thread. It sets the flag before halting the timer, so a tick already
        /// running skips its own Invoke calls. Polling resumes only after the next successful
        /// start.
        /// </summary>
        private void StopTimer(string _functionName, uint _errorCode)
        {
            timerStop = true;
            threadTimer.Change(System.Threading.Timeout.Infinite, 300);
            // The message joins the failing function name, fixed text and the numeric error code.
            MessageBox.Show(_functionName + "函数返回值错误！" + _errorCode.ToString() + "\r\n一维比较实时状态更新关闭", "提示");
        }


        //定时器线程方法
        private void TimerTick(object value)
        {
            //获取软件比较状态参数 
            ushort _enable = 0;
            // These locals are reused for the high-speed query below, whose ref outputs overwrite
            // them.
            double _runningPos = 0;
            uint _completed_points = 0;
            uint _remained_points = 0;
            // The final false argument and the channel read from numericUpDown_cmpChanel are
            // passed to the software status query on every tick.
            uint res = Global.Instance.MotionFuncHandle.mc_get_soft_cmp_status(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                                             (ushort)enum_Compare_Dim.Compare_1D,
                                                                             (ushort)numericUpDown_cmpChanel.Value,
                                                                             ref _enable,
                                                                             ref _runningPos,
                                                                             ref _completed_points,
                                                                             ref _remained_points,
                                                                             false);
            // A 0 return means the status outputs are valid.
            if (res == 0)
            {
                // Exceptions from Invoke are swallowed, for example when the form handle is gone
                // between the flag check and the call.
                try
                {
                    // Skips the update once StopTimer or FormClosing has set the flag.
                    if (this.timerStop == false)
                    {
                        this.Invoke(new UpdateSignleCmpUI_DG(UpdateSignleCmpUI), _enable, _runningPos, _completed_points, _remained_points);
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                if (this.timerStop == false)
                {
                    try
                    {
                        // Hands the failing function name and code to StopTimer on the UI thread.
                        this.Invoke(new StopTimer_DG(this.StopTimer), "MC_GetSoftCmpStatus", res);
                    }
                    catch (Exception)
                    {
                    }
                    // After reporting a failure the high-speed poll is skipped; if the flag was
                    // already set, the code falls through and still polls high speed.
                    return;
                }
            }


            //high speed 
            res = Global.Instance.MotionFuncHandle.mc_get_HScmp_status(Global.Instance.AllCardList[objectNo].ConnectNo,
                                                                   (ushort)enum_Compare_Dim.Compare_1D,
                                                                   (ushort)numericUpDown_HSCmpChan.Value,
                                                                   ref _enable,
                                                                   ref _runningPos,
                                                                   ref _completed_points,
                                                                   ref _remained_points,
                                                                   false);
            // Same handling as the software branch, with the high-speed channel and the high-speed
            // UI update.
            if (res == 0)
            {
                try
                {
                    if (this.timerStop == false)
                    {
                        // Fills the high-speed tab's boxes, which exist even when the page is
                        // detached from the tab control.
                        this.Invoke(new UpdateSignleHSCmpUI_DG(UpdateSignleHSCmpUI), _enable, _runningPos, _completed_points, _remained_points);

                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                if (this.timerStop == false)
                {
                    try
                    {
                        // Reports the high-speed status failure through the same StopTimer path as
                        // the software branch.
                        this.Invoke(new StopTimer_DG(this.StopTimer), "MC_GetHSCmpStatus", res);
                    }
                    catch (Exception)
                    {
                    }
                    // Ends this tick; no further callbacks arrive because StopTimer has already
                    // halted the timer.
                    return;
                }
            }
            
        }
    }
}
