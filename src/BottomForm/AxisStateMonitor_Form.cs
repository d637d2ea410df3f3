/*
 * Shows live motion state for every axis of one card in a docked grid, and offers toolbar actions
 * that zero positions or switch power on or off for all axes. On load it builds one grid row and
 * one AxisStateData per axis. It then picks one of two polling callbacks by product ID and starts
 * a System.Threading.Timer at 100 ms, but only when MainWindows.isConnect is true. Each tick runs
 * on a thread-pool thread, writes card readings into AxisStateData_List, then uses Invoke to run
 * UpdateDataGridView on the UI thread. The timerStop flag is shared between the UI and timer
 * threads; a failing read calls StopTimer, which halts polling and reports the error code. Closing
 * the form stops and disposes the timer and removes the form's entry from
 * Global.Instance.FormDirctionary.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio.BottomForm
{
    /// <summary>
    /// 轴状态数据
    /// </summary>
    public class AxisStateData
    {
        public UInt16 axisNo;              // 轴号
        /// <summary>
        /// The numeric and text fields are written by the timer thread and read by
        /// UpdateDataGridView on the UI thread. Under TimerTick_PMC1012, feedbackPos,
        /// currentAxisMachine, currentRunMode and stopReason are never written, so they keep their
        /// constructor values.
        /// </summary>
        public double cmdPos;              // 指令位置
        public double feedbackPos;         // 反馈位置
        public double currentSpeed;        // 当前速度
        public string currentState;        // 当前状态
        public string currentAxisMachine;  // 轴状态机
        public string currentRunMode;      // 当前运行模式
        public string stopReason;          // 停止原因

        /// <summary>
        /// Numbers start at 0.0 and text at "-", the same placeholder CardTypeForm_Init puts in
        /// every grid cell, so a row looks unchanged until the first successful tick.
        /// </summary>
        public AxisStateData(UInt16 _axisNo)
        {
            axisNo = _axisNo;
            cmdPos = 0.0;
            feedbackPos = 0.0;
            currentSpeed = 0.0;
            currentState = "-";
            currentAxisMachine = "-";
            currentRunMode = "-";
            stopReason = "-";
        }

    }



    public partial class AxisStateMonitor_Form : DockContent
    {
        /// <summary>
        /// Control.Invoke takes these delegate types so the timer thread can run StopTimer and
        /// UpdateDataGridView on the UI thread that owns the grid.
        /// </summary>
        private delegate void StopTimer_DG(string _functionName, UInt32 _errorCode);
        private delegate void UpdateDataGridView_DG();

        /// <summary>
        /// Used as the index into both the card tree's root nodes and Global.Instance.AllCardList,
        /// so both collections must list cards in the same order.
        /// </summary>
        private int objectNo;                                    // 对象号
        private string formText = "";                            // 窗口显示文本
        /// <summary>
        /// Created disabled in Load; Change(-1, ...) is how it is paused everywhere in this form.
        /// </summary>
        private System.Threading.Timer threadTimer;              // 实时运动状态更新线程
        /// <summary>
        /// Starts true so nothing polls until Load enables the timer. Both tick methods re-check it
        /// per axis and before refreshing, so setting it on the UI thread cuts a running tick
        /// short.
        /// </summary>
        private bool timerStop = true;                           // 停止标志
        /// <summary>
        /// Entry i, grid row i and axis number i all refer to the same axis, because
        /// CardTypeForm_Init appends a row and an entry in the same loop pass.
        /// </summary>
        List<AxisStateData> AxisStateData_List = new List<AxisStateData>();  //轴状态数据


        //构造函数
        public AxisStateMonitor_Form(int _obejctNo)
        {
            // Must come first because it creates dataGridView_axisState, which the
            // double-buffering line below changes through reflection.
            InitializeComponent();

            objectNo = _obejctNo;

            // 解决 DataGridView 内容刷新会导致闪烁的问题
            dataGridView_axisState.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView_axisState, true, null);
        }

        // 窗口加载
        private void AxisStateMonitor_Form_Load(object sender, EventArgs e)
        {
            //获取当前轴卡的名称
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;
            // The tab caption becomes the card's tree-node text with the monitor title appended
            // after it.
            formText += "轴状态监视";
            this.TabText = formText;

            //根据轴数进行初始化
            CardTypeForm_Init(Global.Instance.AllCardList[objectNo].AxisNum);

            //实例化线程更新定时器, 开始运行会自动调用一次该委托函数
            if (Global.Instance.AllCardList[objectNo].ProductID == "PMC1012-P" || Global.Instance.AllCardList[objectNo].ProductID == "PMC1008-P")
            {
                // A due time of -1 (Timeout.Infinite) creates the timer without scheduling any
                // callback; the 100 ms period takes effect only once Change is called. These two
                // product IDs get the shorter poll, which reads three values per axis.
                threadTimer = new System.Threading.Timer(new System.Threading.TimerCallback(TimerTick_PMC1012), null, -1, 100);
            }
            else
            {
                // Every other product ID uses the full poll, which reads seven values per axis.
                threadTimer = new System.Threading.Timer(new System.Threading.TimerCallback(TimerTick), null, -1, 100);
            }

            //开启定时器
            if (MainWindows.isConnect)
            {
                // Due time 0 queues the first tick at once, then one every 100 ms. When not
                // connected the timer stays disabled and every cell keeps showing "-".
                threadTimer.Change(0, 100);
                // The flag is cleared only after Change. If the first callback runs before this
                // line, its loop and refresh are both skipped, and the next tick 100 ms later does
                // the first real update.
                timerStop = false;
            }
        }
        //关闭窗口
        private void AxisStateMonitor_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set before disabling the timer so a tick already in its loop stops at the next axis
            // and skips the grid refresh.
            timerStop = true;
            // With due time -1 no further callbacks are scheduled; the 500 ms period has no
            // effect.
            threadTimer.Change(-1, 500);
            // Dispose() without a wait handle does not wait for a callback that is already
            // running. Such a tick may still reach Invoke, and its try/catch handles the exception
            // that follows.
            threadTimer.Dispose();

            // Tag holds this form's key in the global form dictionary; Convert.ToInt32 turns a
            // null Tag into 0.
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
            }
        }

        // 根据轴数进行初始化
        private void CardTypeForm_Init(int _axisNum)
        {
            //添加轴
            for (int i = 0; i < _axisNum; i++)
            {
                // For _axisNum = 3 this adds rows labelled 第0轴, 第1轴 and 第2轴, each followed by
                // seven "-" cells for columns 1 to 7 in designer order.
                dataGridView_axisState.Rows.Add(new object[] { "第" + i.ToString() + "轴", "-", "-", "-", "-", "-", "-", "-" });

                //实例化轴状态数据
                AxisStateData temp_data = new AxisStateData((ushort)i);
                // The axis number is cast to ushort to match the UInt16 axis indices used by the
                // motion calls.
                AxisStateData_List.Add(temp_data);
            }
        }

        // 按钮事件
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            // The axis count is read again from the card list on every click, not taken from the
            // grid row count.
            int tempAxisNum = Global.Instance.AllCardList[objectNo].AxisNum;

            // All four buttons share this handler, so the case labels must match the designer Name
            // values exactly; a renamed button falls through to default and does nothing.
            switch ((sender as ToolStripButton).Name)
            {
                case "toolStripButton_cleanCommandPos":   // 指令位置清零
                    for (ushort i = 0; i < tempAxisNum; i++)
                    {
                        // Axes 0 to tempAxisNum-1 are set to 0.0 one at a time. The return value
                        // is not read, so one axis failing does not stop the loop.
                        Global.Instance.MotionFuncHandle.mc_set_axis_cmd_pos(Global.Instance.AllCardList[objectNo].ConnectNo, i, 0.0);
                    }
                    break;

                case "toolStripButton_cleanFeedbackPos":  // 反馈位置清零
                    for (ushort i = 0; i < tempAxisNum; i++)
                    {
                        // Same per-axis loop as above, but it zeroes the encoder (feedback)
                        // position instead of the command position.
                        Global.Instance.MotionFuncHandle.mc_set_encoder_pos(Global.Instance.AllCardList[objectNo].ConnectNo, i, 0.0);
                    }
                    break;

                case "toolStripButton_allAxisPowerOn":    // 启用所有轴
                    for (ushort i = 0; i < tempAxisNum; i++)
                    {
                        // A last argument of 1 switches the axis on; the power-off case below
                        // passes 0.
                        Global.Instance.MotionFuncHandle.mc_power(Global.Instance.AllCardList[objectNo].ConnectNo, i, 1);
                    }
                    break;

                case "toolStripButton_allAxisPowerOff":   // 禁止所有轴
                    for (ushort i = 0; i < tempAxisNum; i++)
                    {
                        // Passes 0 to switch each axis off, in the same per-axis loop.
                        Global.Instance.MotionFuncHandle.mc_power(Global.Instance.AllCardList[objectNo].ConnectNo, i, 0);
                    }
                    break;
                default:
                    break;
            }

        }

        //取消表格默认选中
        private void dataGridView_axisState_SelectionChanged(object sender, EventArgs e)
        {
            (sender as DataGridView).ClearSelection();
        }

        // 停止计时器
        private void StopTimer(string _functionName, UInt32 _errorCode)
        {
            // Set before the timer is disabled so a tick still looping sees it and stops early.
            timerStop = true;   //停止标志置1
            // Disables further ticks; the period is ignored while the due time is -1.
            threadTimer.Change(-1, 500);
            // The message box is modal and runs on the UI thread, so the timer thread's
            // synchronous Invoke stays blocked until the user closes it.
            MessageBox.Show(_functionName + "函数返回值错误！" + _errorCode.ToString() + "\r\n实时状态更新关闭", "提示");
        }

        //更新表格显示
        private void UpdateDataGridView()
        {
            // Cell indices 1 to 7 follow the designer column order: command position, feedback
            // position, speed, motion state, state machine, run mode, stop reason. Column 0 keeps
            // the axis label.
            for (int i = 0; i < AxisStateData_List.Count; i++)
            {
                dataGridView_axisState.Rows[i].Cells[1].Value = AxisStateData_List[i].cmdPos;
                dataGridView_axisState.Rows[i].Cells[2].Value = AxisStateData_List[i].feedbackPos;
                dataGridView_axisState.Rows[i].Cells[3].Value = AxisStateData_List[i].currentSpeed;
                dataGridView_axisState.Rows[i].Cells[4].Value = AxisStateData_List[i].currentState;
                dataGridView_axisState.Rows[i].Cells[5].Value = AxisStateData_List[i].currentAxisMachine;
                dataGridView_axisState.Rows[i].Cells[6].Value = AxisStateData_List[i].currentRunMode;
                dataGridView_axisState.Rows[i].Cells[7].Value = AxisStateData_List[i].stopReason;
            }
        }



        //实时更新运动状态委托函数
        private void TimerTick(object value)
        {
            // Convert.ToUInt16 throws OverflowException for a negative axis count or one above
            // 65535.
            UInt16 axisNum = Convert.ToUInt16(Global.Instance.AllCardList[objectNo].AxisNum);
            UInt32 err;
            double cmdPos = 0.0;
            double feedbackPos = 0.0;
            double currentSpeed = 0.0;
            // These locals are shared across all axes; each successful ref call overwrites them
            // before the value is copied into the axis entry.
            UInt16 stateAxisDone = 1;
            UInt16 stateMachine = 0;
            UInt16 stateRunMode = 0;
            UInt32 stateStopReason = 0;
            // The per-axis check on timerStop means a stop from the UI thread takes effect after
            // at most one more axis.
            for (UInt16 i = 0; i < axisNum && !timerStop; i++)
            {
                //指令位置
                err = Global.Instance.MotionFuncHandle.mc_get_axis_cmd_pos(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref cmdPos, false);
                // On a non-zero code, StopTimer runs synchronously on the UI thread and the tick
                // returns without refreshing, so the grid keeps the previous tick's values. Any
                // exception from Invoke is only written to the console.
                if (err != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] {"MC_GetAxisCmdPos",err}); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                // Stored only after a zero return. The later reads follow the same
                // check-then-store pattern, each with its own function name in the message.
                AxisStateData_List[i].cmdPos = cmdPos;

                //反馈位置
                err = Global.Instance.MotionFuncHandle.mc_get_axis_feedback_pos(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref feedbackPos, false);
                if (err != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] { "MC_GetAxisFeedbackPos", err }); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                AxisStateData_List[i].feedbackPos = feedbackPos;

                //指令速度
                err = Global.Instance.MotionFuncHandle.mc_get_axis_cmd_speed(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref currentSpeed, false);
                if (err != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] { "MC_GetAxisCmdSpeed", err }); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                AxisStateData_List[i].currentSpeed = currentSpeed;

                //当前状态
                err = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref stateAxisDone, false);
                if (err != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] { "MC_GetAxisCheckDone", err }); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                // Only 0 and 1 have labels here. Any other value shows "-", not the raw number the
                // other lookups in this method display.
                switch (stateAxisDone)
                {
                    case 0:
                        AxisStateData_List[i].currentState = "运动中";
                        break;
                    case 1:
                        AxisStateData_List[i].currentState = "空闲";
                        break;
                    default:
                        AxisStateData_List[i].currentState = "-";
                        break;
                }

                //轴状态机
                err = Global.Instance.MotionFuncHandle.mc_get_axis_machine_state(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref stateMachine, false);
                if (err != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] { "MC_GetAxisMachineState", err}); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                // Codes 0 to 6 have labels; any other code shows as its number, for example 9
                // appears as "9".
                switch (stateMachine)
                {
                    case 0:
                        AxisStateData_List[i].currentAxisMachine = "轴运动中";
                        break;
                    case 1:
                        AxisStateData_List[i].currentAxisMachine = "轴等待运动中";
                        break;
                    case 2:
                        AxisStateData_List[i].currentAxisMachine = "402轴限位";
                        break;
                    case 3:
                        AxisStateData_List[i].currentAxisMachine = "轴暂停中";
                        break;
                    case 4:
                        AxisStateData_List[i].currentAxisMachine = "轴停止过程中";
                        break;
                    case 5:
                        AxisStateData_List[i].currentAxisMachine = "轴未启用";
                        break;
                    case 6:
                        AxisStateData_List[i].currentAxisMachine = "轴不存在";
                        break;
                    default:
                        AxisStateData_List[i].currentAxisMachine = stateMachine.ToString();
                        break;
                }

                //当前运动模式
                err = Global.Instance.MotionFuncHandle.mc_get_axis_motion_mode(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref stateRunMode, false);
                if (err != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] { "MC_GetAxisMotionMode", err }); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                // Two code ranges are mapped: 0 to 7 for single-axis motion and 129 to 135 for
                // interpolated motion (129 gives 直线插补). Codes in between, such as 8 to 128, show
                // as raw numbers.
                switch (stateRunMode)
                {
                    case 0:
                        AxisStateData_List[i].currentRunMode = "轴空闲";
                        break;
                    case 1:
                        AxisStateData_List[i].currentRunMode = "点运动";
                        break;
                    case 2:
                        AxisStateData_List[i].currentRunMode = "速度控制运动";
                        break;
                    case 3:
                        AxisStateData_List[i].currentRunMode = "回零运动";
                        break;
                    case 4:
                        AxisStateData_List[i].currentRunMode = "手脉跟随运动";
                        break;
                    case 5:
                        AxisStateData_List[i].currentRunMode = "正弦振荡曲线模式";
                        break;
                    case 6:
                        AxisStateData_List[i].currentRunMode = "Axis_PT_Move";
                        break;
                    case 7:
                        AxisStateData_List[i].currentRunMode = "Axis_PVT_Move";
                        break;
                    case 129:
                        AxisStateData_List[i].currentRunMode = "直线插补";
                        break;
                    case 130:
                        AxisStateData_List[i].currentRunMode = "圆弧插补";
                        break;
                    case 131:
                        AxisStateData_List[i].currentRunMode = "椭圆插补";
                        break;
                    case 132:
                        AxisStateData_List[i].currentRunMode = "螺旋线插补";
                        break;
                    case 133:
                        AxisStateData_List[i].currentRunMode = "连续插补";
                        break;
                    case 134:
                        AxisStateData_List[i].currentRunMode = "前瞻插补";
                        break;
                    case 135:
                        AxisStateData_List[i].currentRunMode = "五轴+法向跟随";
                        break;
                    default:
                        AxisStateData_List[i].currentRunMode = stateRunMode.ToString();
                        break;
                }

                //停止原因
                err = Global.Instance.MotionFuncHandle.mc_get_axis_stop_reason(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref stateStopReason, false);
                if (err != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] { "MC_GetAxisStopReason", err }); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                // Codes 0 to 9 are deceleration stops and 100 to 110 are immediate stops; 7 and
                // 107 share one label. Any other code shows as its number.
                switch (stateStopReason)
                {
                    case 0:
                        AxisStateData_List[i].stopReason = "运动正常停止";
                        break;
                    case 1:
                        AxisStateData_List[i].stopReason = "调用指令减速停止";
                        break;
                    case 2:
                        AxisStateData_List[i].stopReason = "Alarm信号减速停止";
                        break;
                    case 3:
                        AxisStateData_List[i].stopReason = "硬件正限位减速停止";
                        break;
                    case 4:
                        AxisStateData_List[i].stopReason = "硬件负限位减速停止";
                        break;
                    case 5:
                        AxisStateData_List[i].stopReason = "软件正限位减速停止";
                        break;
                    case 6:
                        AxisStateData_List[i].stopReason = "软件负限位减速停止";
                        break;
                    case 7:
                        AxisStateData_List[i].stopReason = "区域限位引起停止运动";
                        break;
                    case 8:
                        AxisStateData_List[i].stopReason = "IO触发减速停止";
                        break;
                    case 9:
                        AxisStateData_List[i].stopReason = "减速暂停";
                        break;
                    case 100:
                        AxisStateData_List[i].stopReason = "emg信号立即停止";
                        break;
                    case 101:
                        AxisStateData_List[i].stopReason = "调用指令立即停止";
                        break;
                    case 102:
                        AxisStateData_List[i].stopReason = "Alarm信号立即停止";
                        break;
                    case 103:
                        AxisStateData_List[i].stopReason = "硬件正限位立即停止";
                        break;
                    case 104:
                        AxisStateData_List[i].stopReason = "硬件负限位立即停止";
                        break;
                    case 105:
                        AxisStateData_List[i].stopReason = "软件正限位立即停止";
                        break;
                    case 106:
                        AxisStateData_List[i].stopReason = "软件负限位立即停止";
                        break;
                    case 107:
                        AxisStateData_List[i].stopReason = "区域限位引起停止运动";
                        break;
                    case 108:
                        AxisStateData_List[i].stopReason = "IO触发立即停止";
                        break;
                    case 109:
                        AxisStateData_List[i].stopReason = "运动中，掉使能";
                        break;
                    case 110:
                        AxisStateData_List[i].stopReason = "运动过大，异常停止";
                        break;
                    default:
                        AxisStateData_List[i].stopReason = stateStopReason.ToString();
                        break;
                }
            }

            //刷新显示
            try
            {
                // Checked again because StopTimer or FormClosing may have set the flag while the
                // card was being read.
                if (!timerStop)
                {
                    // Invoke blocks this pool thread until the grid has been redrawn on the UI
                    // thread.
                    this.Invoke(new UpdateDataGridView_DG(UpdateDataGridView));                
                }
            }
            catch (Exception)
            {
                // Catches Invoke failures, such as when the form handle is gone during closing;
                // they are only logged to the console.
                System.Console.WriteLine("UpdateDataGridView Error");
            }
        }


        // 实时更新运动状态委托函数(PMC)
        private void TimerTick_PMC1012(object value)
        {
            // This variant reads command position, command speed and done state only. Feedback
            // position stays 0.0, and the state-machine, run-mode and stop-reason cells stay "-".
            UInt16 axisNum = Convert.ToUInt16(Global.Instance.AllCardList[objectNo].AxisNum);
            UInt32 rtn;
            double cmdPos = 0.0;
            double currentSpeed = 0.0;
            UInt16 axisDone = 1;
            // Uses the same per-axis timerStop check as TimerTick, so a stop takes effect after at
            // most one more axis.
            for (UInt16 i = 0; i < axisNum && !timerStop; i++)
            {
                //指令位置
                rtn = Global.Instance.MotionFuncHandle.mc_get_axis_cmd_pos(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref cmdPos, false);
                // Same error handling as TimerTick: stop polling on the UI thread, then return
                // without refreshing the grid.
                if (rtn != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] {"MC_GetAxisCmdPos",rtn}); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                AxisStateData_List[i].cmdPos = cmdPos;

                //指令速度
                rtn = Global.Instance.MotionFuncHandle.mc_get_axis_cmd_speed(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref currentSpeed, false);
                if (rtn != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] { "MC_GetAxisCmdSpeed", rtn }); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                AxisStateData_List[i].currentSpeed = currentSpeed;

                //当前状态
                rtn = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[objectNo].ConnectNo, i, ref axisDone, false);
                if (rtn != 0 && !this.IsDisposed)
                {
                    try { this.Invoke(new StopTimer_DG(StopTimer), new object[] { "MC_GetAxisCheckDone", rtn }); } catch (Exception) { System.Console.WriteLine("StopTimer Error"); }
                    return;
                }
                // For these products the done value also carries the stop cause: 0 is moving, 1 is
                // pulse output finished, 2 to 6 are specific stops. Unknown codes show as their
                // number.
                switch (axisDone)
                {
                    case 0:
                        AxisStateData_List[i].currentState = "运动中";
                        break;
                    case 1:
                        AxisStateData_List[i].currentState = "脉冲输出完毕";
                        break;
                    case 2:
                        AxisStateData_List[i].currentState = "指令停止";
                        break;
                    case 3:
                        AxisStateData_List[i].currentState = "碰到EL停止";
                        break;
                    case 4:
                        AxisStateData_List[i].currentState = "碰到ORG停止";
                        break;
                    case 5:
                        AxisStateData_List[i].currentState = "碰到软件负限位停止";
                        break;
                    case 6:
                        AxisStateData_List[i].currentState = "碰到软件正限位停止";
                        break;
                    default:
                        AxisStateData_List[i].currentState = axisDone.ToString();
                        break;
                }

            }

            //刷新显示
            try
            {
                // Same late check as in TimerTick, so a stop set during the reads skips the
                // refresh.
                if (!timerStop)
                {
                    // Shares UpdateDataGridView with TimerTick, so all seven cells are rewritten
                    // each tick, including the ones this variant never reads.
                    this.Invoke(new UpdateDataGridView_DG(UpdateDataGridView));                
                }
            }
            catch (Exception)
            {
                System.Console.WriteLine("UpdateDataGridView Error");
            }
        }
    }
}
