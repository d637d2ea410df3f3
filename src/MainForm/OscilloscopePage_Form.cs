/*
 * Runs an oscilloscope page inside a dock panel. It fills its combo boxes from the global card
 * list, sends one sampling configuration to every trace object's connection, and starts or stops a
 * point move on a chosen axis. The toolbar start button toggles tracing on the card named in the
 * first grid row. Starting launches a long-running task that polls the card every 100 ms, decodes
 * raw packages into _ListData and uses Invoke to run UpdateOscilloscope, which adds each curve's
 * newest point. The state shared between the UI thread and the worker is _ListData, threadToken,
 * workThread and the start image's Tag, where 0 means idle and 1 means running.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZedGraph;

using AlviVio.MainForm;
using WeifenLuo.WinFormsUI.Docking;
using AlviVio.Properties;
using System.Threading;
using System.Threading.Tasks;

namespace AlviVio.MainForm
{
    public partial class OscilloscopePage_Form : DockContent
    {
        /// <summary>
        /// Set in Load from the chart control; zedGraphControlInit reads it, so the assignment must
        /// come first.
        /// </summary>
        public ZedGraph.GraphPane myGraphPane;
        /// <summary>
        /// Holds the last return code from a motion call; every check in this class treats 0 as
        /// success.
        /// </summary>
        private UInt32 rtval;
        /// <summary>
        /// Delegate used to marshal UpdateOscilloscope from the worker task onto the UI thread.
        /// </summary>
        private delegate void UpdateOscilloscope_DG();
        /// <summary>
        /// One point list per trace object, so index k matches TraceObjectListHandle[k], grid row k
        /// and curve k; the worker appends to it and the UI thread reads it only during Invoke,
        /// while the worker is blocked.
        /// </summary>
        private List<List<PointF>> _ListData = new List<List<PointF>>();
        /// <summary>
        /// Stays null until the first trace start; both shutdown wait loops test for null before
        /// waiting.
        /// </summary>
        private Task workThread;
        /// <summary>
        /// A new source is created on each start; ThreadWorking reads this field on every loop
        /// pass.
        /// </summary>
        private CancellationTokenSource threadToken = new CancellationTokenSource();


        public OscilloscopePage_Form()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds the WS_EX_COMPOSITED extended style so the window and its children paint
        /// double-buffered, which limits flicker while the chart is redrawn on each package.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ExStyle |= 0x02000000;  // turn on WS_EX_COMPOSITED
                return param;
            }
        }

        #region 窗体生成和关闭

        /// <summary>
        /// Hides the log output form, then prepares the chart and the tab controls.
        /// </summary>
        private void OscilloscopePage_Form_Load(object sender, EventArgs e)
        {
            Global.Instance.LogOutputFormHandle.Hide();

            myGraphPane = zedGraphControl1.GraphPane;
            zedGraphControlInit();
            tabControlSamplingInit();
        }
        private void zedGraphControlInit()
        {
            // The start image's Tag is the trace state flag; TraceStart tests Tag.Equals(0)
            // against a boxed int, so the Tag must be stored as an int.
            toolStripButton_start.Image = Resources.start;
            toolStripButton_start.Image.Tag = 0;
            // 设置背景色
            myGraphPane.Fill.Color = Color.FromArgb(244, 244, 244);
            // The pane fill and the chart area fill are set to two slightly different light
            // colours.
            myGraphPane.Chart.Fill.Color = Color.FromArgb(233, 241, 245);

            //不显示窗口标题
            myGraphPane.Title.IsVisible = false;

            //显示网格
            myGraphPane.XAxis.MajorGrid.IsVisible = true;
            myGraphPane.YAxis.MajorGrid.IsVisible = true;

            // Scale labels and axis titles both use 8-point text.
            myGraphPane.XAxis.Scale.FontSpec.Size = 8f;
            myGraphPane.YAxis.Scale.FontSpec.Size = 8f;

            myGraphPane.XAxis.Title.FontSpec.Size = 8f;
            myGraphPane.YAxis.Title.FontSpec.Size = 8f;

        }

        /// <summary>
        /// Does nothing when there are no cards, leaving every combo empty with SelectedIndex -1.
        /// Card names are read from the card list tree view by the same index i as AllCardList, so
        /// the tree needs a node for each card, in the same order.
        /// </summary>
        private void tabControlSamplingInit()
        {
            if (Global.Instance.AllCardList.Count > 0)
            {
                for (int i = 0; i < Global.Instance.AllCardList.Count; i++)
                {
                    comboBox_cardNo.Items.Add(Global.Instance.CardListFormHandle.cardList_treeView.Nodes[i].Text);
                }

                comboBox_cardNo.SelectedIndex = 0;
                // Axis numbers 0 to AxisNum-1 come from the first card only; the list is not
                // rebuilt when another card is picked, because only comboBox_samplingMode has a
                // change handler.
                for (int i = 0; i < Global.Instance.AllCardList[0].AxisNum; i++)
                {
                    comboBox_axisNo.Items.Add(i);
                }

                if (comboBox_axisNo.Items.Count > 0)
                {
                    comboBox_axisNo.SelectedIndex = 0;
                }

                // SelectedIndex is sent to the card as the mode code, so item order sets the
                // codes: 0 for immediate capture, 1 for conditional trigger. Setting index 0 fires
                // the change handler, which keeps the trigger group disabled.
                comboBox_samplingMode.Items.AddRange(new object[] { "立即采集", "条件触发" });
                comboBox_samplingMode.SelectedIndex = 0;
                comboBox_stopMode.Items.AddRange(new object[] { "单次采集", "循环采集" });
                comboBox_stopMode.SelectedIndex = 0;

                // As with the mode list, the position of each item here becomes the trigger object
                // code sent in SamplingParaConfig.
                comboBox_triggerObject.Items.AddRange(new object[] {
                    "指令位置", "反馈位置","指令速度","实际速度","轴运动状态","轴运动模式","插补器指令速度"});
                comboBox_triggerObject.SelectedIndex = 0;

                // The index of the chosen condition is sent as its code, so the item order
                // matters.
                comboBox_triggerCondition.Items.AddRange(new object[] { "等于", "大于", "小于" });
                comboBox_triggerCondition.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs for a direct close as well as for both right-click menu entries.
        /// </summary>
        private void OscilloscopePage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the worker before the form is torn down, because it Invokes onto this form;
            // the wait pumps messages so that a pending Invoke can finish.
            threadToken.Cancel();
            while (workThread != null && !workThread.Wait(10))
                Application.DoEvents();

            // Tag holds this form's key in FormDirctionary; the ContainsKey guard makes a second
            // removal after the "close" menu entry harmless.
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));

        }

        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "close":
                    if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
                        Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
                    this.Close();
                    break;
                case "closeAll":
                    // Closes forms from a snapshot taken with ToArray, because each Close raises
                    // FormClosing, which removes that entry from the dictionary during the loop.
                    foreach (KeyValuePair<int, DockContent> form in Global.Instance.FormDirctionary.ToArray())
                    {
                        form.Value.Close();
                    }
                    // Clears any entries still left after the forms have closed.
                    Global.Instance.FormDirctionary.Clear();
                    break;
            }
        }

        #endregion


        #region 按键响应事件

        /// <summary>
        /// Enables trigger parameters only while the selected sampling mode is the
        /// conditional-trigger item.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).Name)
            {
                case "comboBox_samplingMode":
                    if (comboBox_samplingMode.SelectedItem.ToString() == "条件触发")
                        groupBox_triggerPara.Enabled = true;
                    else
                        groupBox_triggerPara.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Dispatches by control Name, so renaming a button in the designer silently stops its
        /// action here.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            switch ((sender as Button).Name)
            {
                case "button_config":
                    SamplingParaConfig();
                    break;
                case "button_start":
                    StartPosMove();
                    break;
                case "button_stop":
                    StopPosMove();
                    break;
            }
        }

        /// <summary>
        /// Parses every field before any card call, so bad input such as a frequency above 65535 or
        /// non-numeric text throws and configures nothing. The same settings then go to each trace
        /// object's connection in turn; the first nonzero return stops the loop, and objects
        /// earlier in the list stay configured.
        /// </summary>
        private void SamplingParaConfig()
        {
            try
            {
                // With no cards the combos are empty and SelectedIndex is -1, which this unchecked
                // cast turns into 65535.
                ushort samplingMode = (ushort)this.comboBox_samplingMode.SelectedIndex;
                ushort samplingFreq = Convert.ToUInt16(this.textBox_samplingFreq.Text);
                ushort triggerCondition = (ushort)this.comboBox_triggerCondition.SelectedIndex;
                uint triggerMask = Convert.ToUInt32(this.textBox_triggerMask.Text);
                double triggerValue = Convert.ToDouble(this.textBox_triggerValue.Text);
                ushort stopMode = (ushort)this.comboBox_stopMode.SelectedIndex;
                ushort triggerObject = (ushort)this.comboBox_triggerObject.SelectedIndex;
                
                for (int i = 0; i < Global.Instance.TraceObjectListHandle.Count; i++)
                {
                    rtval = Global.Instance.MotionFuncHandle.mc_trace_set_trace_config(Global.Instance.TraceObjectListHandle[i].connect_no,
                    samplingMode, samplingFreq, triggerCondition, triggerMask, triggerValue, stopMode, triggerObject);
                    if (rtval != 0)
                    {
                        MessageBox.Show("配置采集条件错误！", "错误");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "数据转换异常");
            }
        }

        /// <summary>
        /// Reads all motion fields, then sets the axis profile and issues the move only when a card
        /// is selected. The last profile argument is the larger of the two times, so 0.1 and 0.3
        /// give 0.3.
        /// </summary>
        private void StartPosMove()
        {
            try
            {
                // 定义控制卡
                int cardNo = this.comboBox_cardNo.SelectedIndex;
                ushort axNo = (ushort)this.comboBox_axisNo.SelectedIndex;
                // Integer parsing only: "1000" gives 1000, while "1.5" throws a FormatException
                // that the catch below reports.
                int targetPos = Convert.ToInt32(this.textBox_targetPos.Text);
                double startVel = Convert.ToDouble(this.textBox_startVel.Text);
                double maxVel = Convert.ToDouble(this.textBox_maxVel.Text);
                double stopVel = Convert.ToDouble(this.textBox_stopVel.Text);
                double accTime = Convert.ToDouble(this.textBox_accTime.Text);
                double decTime = Convert.ToDouble(this.textBox_decTime.Text);
                double s_Time = Convert.ToDouble(this.textBox_sTime.Text);

                // A SelectedIndex of -1 means no card was listed, so nothing is sent.
                if (cardNo != -1)
                {
                    Global.Instance.MotionFuncHandle.mc_set_axis_motion_prm(Global.Instance.AllCardList[cardNo].ConnectNo, axNo, 
                        startVel, maxVel, stopVel, accTime, decTime, s_Time, Math.Max(accTime, decTime));
                    Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[cardNo].ConnectNo, axNo, 0, targetPos);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "参数转换异常");
            }
        }

        /// <summary>
        /// Sends a stop for the axis picked on the motion tab; as in StartPosMove, it needs a
        /// selected card.
        /// </summary>
        private void StopPosMove()
        {
            try
            {
                // 定义控制卡
                int cardNo = this.comboBox_cardNo.SelectedIndex;
                ushort axNo = (ushort)this.comboBox_axisNo.SelectedIndex;
                
                if (cardNo != -1)
                {
                    Global.Instance.MotionFuncHandle.mc_stop_axis(Global.Instance.AllCardList[cardNo].ConnectNo, axNo, 1, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "参数转换异常");
            }
        }

        /// <summary>
        /// The designer wires Click only on the start button, and the open and save cases do
        /// nothing.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            switch ((sender as ToolStripButton).Name)
            {
                case "toolStripButton_start":
                    TraceStart();
                    break;
                case "toolStripButton_open":
                    break;
                case "toolStripButton_save":
                    break;
                default:
                    break;
            }
        }

        private void dataGridViewMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenuItem_add":
                    // Closes the menu before the modal dialog appears.
                    dataGridViewMenuStrip.Close();
                    // The dialog is owned by this form; the using block disposes it once
                    // ShowDialog returns.
                    using (AddTraceObject_Form addExceptionEvents_Form = new AddTraceObject_Form())
                        addExceptionEvents_Form.ShowDialog(this);
                    break;
                case "toolStripMenuItem_clean":
                    dataGridViewMenuStrip.Close();
                    // Clears grid rows, curves, the host object list and each card's trace objects
                    // together, keeping the object count tested in tacePackagesHandle consistent.
                    if (MessageBox.Show("是否清除所有采集对象？", "提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        // Grid, curves, host list and each card's objects are cleared together,
                        // keeping the count check in tacePackagesHandle consistent.
                        dataGridView_traceObject.Rows.Clear();
                        myGraphPane.CurveList.Clear();
                        zedGraphControl1.Invalidate();
                        Global.Instance.TraceObjectListHandle.Clear();
                        foreach (CardBase card in Global.Instance.AllCardList)
                        {
                            Global.Instance.MotionFuncHandle.mc_trace_reset_objects(card.ConnectNo);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 采样开始停止
        /// </summary>
        private void TraceStart()
        {
            // Start and stop share this method, and the start image's Tag chooses the branch. Only
            // the card in the first grid row is started, stopped and polled.
            if (dataGridView_traceObject.Rows.Count == 0)
            {
                MessageBox.Show("未添加采样对象！");
                return;
            }
            // The cell must hold a boxed int; any other type makes this cast throw.
            int _cardObjectNo = (int)dataGridView_traceObject.Rows[0].Cells[0].Value;
            if (_cardObjectNo == -1)
            {
                MessageBox.Show("选择采样的卡号错误！");
                return;
            }
            if (toolStripButton_start.Image.Tag.Equals(0))
            {
                ushort plotflag = 0, running = 0, status = 0;
                UInt32 nElapseTime = 0, nPackageInterv = 0, nPackages = 0;
                UInt32 nObjectNum = 0;

                rtval = Global.Instance.MotionFuncHandle.mc_trace_get_running_flag(
                    Global.Instance.AllCardList[_cardObjectNo].ConnectNo, ref plotflag, ref running, ref status);
                if (rtval != 0)
                {
                    MessageBox.Show("读取采集状态错误 ： " + rtval.ToString());
                    return;
                }
                // A nonzero flag means the card is already collecting, so no second task is
                // started.
                if (plotflag > 0)
                {
                    MessageBox.Show("数据采集进行中...");
                    return;
                }

                rtval = Global.Instance.MotionFuncHandle.mc_trace_get_running_info(
                    Global.Instance.AllCardList[_cardObjectNo].ConnectNo, ref nElapseTime, ref nPackageInterv, ref nPackages, ref nObjectNum);
                if (rtval != 0)
                {
                    MessageBox.Show("读取采集信息错误 ： " + rtval.ToString());
                    return;
                }
                // The card reports no configured objects, so there would be nothing to decode.
                if (nObjectNum == 0)
                {
                    MessageBox.Show("未配置采集对象 ： " + rtval.ToString());
                    return;
                }

                // 创建空list,方便绘图线程处理
                for (int i = 0; i < (int)nObjectNum; i++)
                {
                    // Adds an empty list for each card object so that _ListData[k] exists before
                    // the worker decodes its first package.
                    List<PointF> l = new List<PointF>();
                    _ListData.Add(l);
                }

                rtval = Global.Instance.MotionFuncHandle.mc_trace_start(Global.Instance.AllCardList[_cardObjectNo].ConnectNo);
                if (rtval != 0)
                {
                    MessageBox.Show("启动采集报错 ： " + rtval.ToString());
                    return;
                }

                // A cancelled token source cannot be reset, so each start gets a new one before
                // the task begins.
                threadToken = new CancellationTokenSource();
                // LongRunning suits a loop that sleeps and polls for the whole session. The
                // connection number is read when the task starts and stays fixed for that task.
                workThread = new Task(() =>
                {
                    ThreadWorking(Global.Instance.AllCardList[_cardObjectNo].ConnectNo);
                }, threadToken.Token, TaskCreationOptions.LongRunning);
                workThread.Start();

                // Switching the icon and setting Tag to 1 makes the next click take the stop
                // branch.
                this.toolStripButton_start.Image = Resources.stop;
                this.toolStripButton_start.Image.Tag = 1;
                this.toolStripButton_start.BackColor = Color.SkyBlue;               
            }
            else
            {
                // The worker is cancelled and the button reset only if the card accepts the stop;
                // otherwise the button keeps its running state, so the stop can be retried.
                rtval = Global.Instance.MotionFuncHandle.mc_trace_stop(Global.Instance.AllCardList[_cardObjectNo].ConnectNo);
                if (rtval == 0)
                {
                    // The worker may be inside Invoke waiting on this thread, so the wait keeps
                    // pumping messages until the task ends.
                    threadToken.Cancel();
                    // The worker may be in Invoke, so the wait pumps messages.
                    while (workThread != null && !workThread.Wait(10))
                        Application.DoEvents();

                    this.toolStripButton_start.Image = Resources.start;
                    this.toolStripButton_start.Image.Tag = 0;
                    this.toolStripButton_start.BackColor = SystemColors.Control;
                }
                else
                {
                    MessageBox.Show("停止采集报错 ： " + rtval.ToString());
                }
            }
        }
        /// <summary>
        /// Row i of the grid maps to _ListData[i] and to CurveList[i]: rows and curves are added
        /// and cleared together. Rows with no curve are skipped.
        /// </summary>
        private void UpdateOscilloscope()
        {
            // Runs on the UI thread once for each decoded package and adds only the newest point
            // of each list. pos ends up holding the X value from the last curve that exists.
            double pos = 0;
            for (int i = 0; i < dataGridView_traceObject.Rows.Count; i++)
            {
                // Guards against grid rows that have no curve at the same index.
                LineItem myCurve = i < this.zedGraphControl1.GraphPane.CurveList.Count ? this.zedGraphControl1.GraphPane.CurveList[i] as LineItem : null;

                if (myCurve != null)
                {
                    (myCurve.Points as IPointListEdit).Add(_ListData[i][_ListData[i].Count - 1].X, (double)_ListData[i][_ListData[i].Count - 1].Y);
                    pos = _ListData[i][_ListData[i].Count - 1].X;
                }
            }

            // Scrolls a fixed 30-unit X window. With Max 30, MajorStep 5 and pos 27: 27 is greater
            // than 25, so Max becomes 32 and Min becomes 2.
            Scale xScale = zedGraphControl1.GraphPane.XAxis.Scale;
            if (pos > xScale.Max - xScale.MajorStep)
            {
                xScale.Max = pos + xScale.MajorStep;
                xScale.Min = xScale.Max - 30.0;
            }

            // Recomputes the axis layout, then queues a repaint.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        /// <summary>
        /// Polls the card's running flag and info until cancelled; any nonzero return from a card
        /// call ends the loop and the task.
        /// </summary>
        private void ThreadWorking(ushort _connectNo)
        {
            while (!this.threadToken.IsCancellationRequested)
            {
                ushort plotflag = 0, running = 0, status = 0;
                UInt32 nElapseTime = 0, nPackageInterv = 0, nPackages = 0;
                UInt32 nObjectNum = 0;
                uint outlen = 0;
                // A new receive buffer is allocated on each pass.
                Byte[] outdata = new Byte[2048];

                if (Global.Instance.MotionFuncHandle.mc_trace_get_running_flag(
                            _connectNo, ref plotflag, ref running, ref status) != 0
                    || Global.Instance.MotionFuncHandle.mc_trace_get_running_info(
                            _connectNo, ref nElapseTime, ref nPackageInterv, ref nPackages, ref nObjectNum) != 0)
                    break;

                // Packages are fetched only after the card reports some elapsed time.
                if (nElapseTime > 0)
                {
                    UInt32 dataLen = 1024;
                    if (Global.Instance.MotionFuncHandle.mc_trace_get_packages(
                                _connectNo, dataLen, outdata, ref outlen) != 0)
                        break;

                    // nPackages from the running info is passed as the length of one package. A -1
                    // result is only logged, and polling continues.
                    tacePackagesHandle(outdata, outlen, nPackages, nObjectNum);
                }

                // Sets the 100 ms poll interval and the pace of chart updates.
                Thread.Sleep(100);
            }

        }

        /// <summary>
        /// Decodes packages laid out as a 4-byte integer time followed by each object's value, in
        /// TraceObjectListHandle order, at its data_bytes width. Example: objects of 4 and 2 bytes
        /// give 10-byte packages; 30 bytes give 3 packages, and the second starts at offset 10,
        /// with its time at bytes 10-13 and its values at 14-17 and 18-19.
        /// </summary>
        private int tacePackagesHandle(Byte[] data, uint dataLen, UInt32 onePackagelen, UInt32 totalObjects)
        {
            int len;
            int k = 0;
            uint i, count;

            float fTime;
            long position = 0;

            // Rejects the data when the card and the host disagree on the object count, since k
            // indexes both _ListData and the host list.
            if (totalObjects != Global.Instance.TraceObjectListHandle.Count)
            {
                Global.Log_AddMessage(1, "采集功能异常，上位机存储采集对象数与下位机存储不符合 \r\n"
                    + "上位机报错对象数： " + Global.Instance.TraceObjectListHandle.Count.ToString()
                    + "\r\n下位机对象数： " + totalObjects.ToString());
                return -1;
            }

            // The length must be a whole number of packages; a reported package length of 0 makes
            // this modulo throw a DivideByZeroException.
            if ((dataLen % onePackagelen) != 0)
            {
                Global.Log_AddMessage(1, "采集的数据长度，与包数不正确\r\n"
                    + "单包数据长度：" + onePackagelen.ToString()
                    + "总数据长度 ："+ dataLen.ToString());
                return -1;
            }
            count = dataLen / onePackagelen; //几包数据
            position = 0;

            // Each package is decoded, checked and then plotted through a synchronous Invoke
            // before the next package is read.
            for (i = 0; i < count; i++)
            {
                int offset = (int)(i * onePackagelen);
                // BitConverter reads in the machine's byte order; the integer time becomes the X
                // value.
                fTime = (float)(BitConverter.ToInt32(data, offset));
                // Values start right after the 4-byte time; position is counted from the package
                // offset.
                position = 4;

                for (k = 0; k < Global.Instance.TraceObjectListHandle.Count; k++)
                {
                    len = Global.Instance.TraceObjectListHandle[k].data_bytes;

                    // Any other width adds no point and does not advance position, so the length
                    // check below then fails.
                    switch (len)
                    {
                        case 1:
                            // A single byte is read as signed, so 0xFF becomes -1.
                            _ListData[k].Add(new PointF( fTime, (SByte)data[offset + (int)position] ));
                            position += 1;
                            break;
                        case 2:
                            _ListData[k].Add(new PointF( fTime, (Int16)(BitConverter.ToInt16(data, offset + (int)position)) ));
                            position += 2;
                            break;
                        case 4:
                            _ListData[k].Add(new PointF( fTime, (Int32)(BitConverter.ToInt32(data, offset + (int)position)) ));
                            position += 4;
                            break;
                        case 8:
                            // An 8-byte value is read as a double and narrowed to float, keeping
                            // about seven significant digits.
                            _ListData[k].Add(new PointF( fTime, (float)(BitConverter.ToDouble(data, offset + (int)position) )));
                            position += 8;
                            break;
                    }
                }

                // position must end exactly at the package length; on a mismatch, this package's
                // points stay in _ListData but are never plotted.
                if (position != onePackagelen)
                {
                    Global.Log_AddMessage(1, "采集对象的数据长度配置异常\r\n"
                    + "采集功能异常，采集的数据包长度异常 \r\n"
                        + "计算每包长度： " + onePackagelen.ToString()
                        + "\r\n实际数据长度： " + position.ToString());
                    return -1;
                }

                // 更新
                this.Invoke(new UpdateOscilloscope_DG(UpdateOscilloscope));
            }
            // Reached only when every package passed both checks and was plotted.
            return 0;
        }

        #endregion




    }
}
