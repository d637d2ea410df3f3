/*
 * Provides a docked page for one motion card, chosen by objectNo, that drives the card's axes and
 * edits per-axis signal settings through Global.Instance.MotionFuncHandle. On load it titles the
 * page from the card tree, fills the run grid with one row of defaults per axis and builds the
 * fixed-row settings grid. Start, online velocity change and jog first copy the run grid into
 * static per-axis lists with RunParameterGet, then issue point, velocity, homing or jog moves for
 * the selected axes. Reciprocating mode instead starts one background task per selected axis, and
 * the static stopCommand flag and the static lists are shared by those tasks and by every open
 * page of this type. The settings tab reads one axis's pulse mode, soft limits and EL, SD and ALM
 * settings into the grid, or writes the grid back to one axis or to all axes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Threading;

using System.Reflection;
using System.Drawing;

namespace AlviVio.MainForm
{
    public partial class AxisPage_FormPMC1012 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Index of this page's card in Global.Instance.AllCardList and of its node in the card
        /// tree; the constructor sets it and every card call uses it.
        /// </summary>
        private int objectNo = 0;

        public static bool stopCommand = false;
        /// <summary>
        /// These lists are static, so all pages of this type share them. dataGridViewInit
        /// reallocates them only when a page has more axes than they hold. Index i matches grid
        /// row i and card axis i.
        /// </summary>
        private static UInt32[] startVelList;
        private static UInt32[] maxVelList;
        private static double[] accTimeList;
        private static double[] sTimeList;
        private static Int32[] targetPosList;
        /// <summary>
        /// Filled from check box cells whose TrueValue is "1", so a ticked box becomes true; Stop,
        /// jog release and all motion branches act only on axes marked true here.
        /// </summary>
        private static bool[] axisSelectList;
        /// <summary>
        /// True means the direction is inverted. Velocity and homing moves negate the maximum
        /// velocity for that axis, while point, jog and reciprocating moves ignore it.
        /// </summary>
        private static bool[] axisDirList;

        #region 窗体样式 - 双缓冲绘图
        /// <summary>
        /// Windows reads these styles when it creates the window handle. With WS_EX_COMPOSITED, the
        /// page and its child controls are painted together off-screen, which reduces flicker.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parameter = base.CreateParams;
                parameter.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return parameter;
            }
        }
        #endregion

        private string formText = "";

        public AxisPage_FormPMC1012(int _objectNo)
        {
            // Must run before the reflection call below, because it creates dataGridView_runPara.
            // DoubleBuffered is a protected property, which is why the constructor sets it with
            // NonPublic | Instance binding flags.
            InitializeComponent();

            // objectNo has to be set here, before Load, because every lookup in Load indexes by
            // it.
            objectNo = _objectNo;

            //使用反射将DataGridView的DoubleBuffered属性设为true
            dataGridView_runPara.GetType().GetProperty(
                "DoubleBuffered",
                BindingFlags.NonPublic | BindingFlags.Instance
                ).SetValue(dataGridView_runPara, true, null);
        }

        private void AxisPage_FormPMC1012_Load(object sender, EventArgs e)
        {
            // The card tree node at index objectNo supplies the caption, so node order has to
            // match AllCardList order. For example, a node text "Card0" gives the tab text
            // "Card0-轴".
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;
            formText += "-轴";
            //set the title
            this.TabText = formText;

            // Each call appends rows, so calling it a second time would produce duplicate axis
            // rows in the run grid.
            dataGridViewInit();
            AxisPrmDataGridViewInit();

            // Combo item k is axis number k, so the settings handlers use SelectedIndex directly
            // as the axis number.
            for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                comboBox_axisNo.Items.Add(i);
            }

            // Selects axis 0. This needs an AxisNum of at least 1, because setting index 0 on an
            // empty item list throws.
            comboBox_axisNo.SelectedIndex = 0;
        }

        /// <summary>
        /// Sizes the shared lists to at least this card's AxisNum, then appends one row per axis
        /// and writes the same defaults into the lists. As a result, grid and lists agree before
        /// the first RunParameterGet.
        /// </summary>
        public void dataGridViewInit()
        {
            // When a card with more axes already sized the arrays, they are kept, and indexes
            // beyond this card's AxisNum are left untouched here.
            if (startVelList == null || startVelList.Length < Global.Instance.AllCardList[objectNo].AxisNum)
            {
                startVelList = new UInt32[Global.Instance.AllCardList[objectNo].AxisNum];
                maxVelList = new UInt32[Global.Instance.AllCardList[objectNo].AxisNum];
                accTimeList = new double[Global.Instance.AllCardList[objectNo].AxisNum];
                sTimeList = new double[Global.Instance.AllCardList[objectNo].AxisNum];
                targetPosList = new Int32[Global.Instance.AllCardList[objectNo].AxisNum];
                axisSelectList = new bool[Global.Instance.AllCardList[objectNo].AxisNum];
                axisDirList = new bool[Global.Instance.AllCardList[objectNo].AxisNum];
            }

            for (int i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                // Values follow the column order: label, start velocity 500, max velocity 1000,
                // time 0.1, S ratio 0, target 3000, select 1 and invert 0. The 1 and 0 match the
                // check box TrueValue and FalseValue; for an AxisNum of 4 this adds rows 轴0 to 轴3.
                dataGridView_runPara.Rows.Add("轴" + i.ToString(), 500, 1000, 0.1, 0, 3000, 1, 0);

                // These defaults mirror the row just added, so the lists match the grid even
                // before any button is pressed.
                startVelList[i] = 500;
                maxVelList[i] = 1000;
                accTimeList[i] = 0.1;
                sTimeList[i] = 0;
                targetPosList[i] = 3000;
                axisSelectList[i] = true;
                axisDirList[i] = false;
            }
        }

        /// <summary>
        /// Tag is used as this page's key in FormDirctionary, and Convert.ToInt32 of a null Tag
        /// gives 0. Removing the entry here covers every way the page closes, including both menu
        /// paths below.
        /// </summary>
        private void AxisPage_FormPMC1012_FormClosing(object sender, FormClosingEventArgs e)
        {
            //delete it from the dictionary
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
            }
        }

        /// <summary>
        /// Item names come from the designer Name properties "close" and "closeAll", so renaming
        /// either menu item leaves its case unreachable.
        /// </summary>
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string itemName = e.ClickedItem.Name;
            switch (itemName)
            {
                case "close":
                    {
                        // FormClosing runs the same removal again during Close, and its
                        // ContainsKey guard makes that second attempt a no-op.
                        if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(this.Tag)))
                        {
                            Global.Instance.FormDirctionary.Remove(Convert.ToInt32(this.Tag));
                        }
                        this.Close();
                        break;
                    }
                case "closeAll":
                    {
                        // ToArray takes a snapshot because each Close raises FormClosing, which
                        // removes that page from the dictionary. Enumerating the live dictionary
                        // while it shrinks would throw.
                        foreach (KeyValuePair<int, WeifenLuo.WinFormsUI.Docking.DockContent> varForm in Global.Instance.FormDirctionary.ToArray())
                        {
                            ((Form)varForm.Value).Close();
                        }
                        // Leaves the dictionary empty whether or not each page's FormClosing
                        // removed its own entry.
                        Global.Instance.FormDirctionary.Clear();
                        break;
                    }
            }
        }

        /// <summary>
        /// All four mode buttons share this handler. It switches on the sender's Name and does not
        /// look at the sender's Checked value.
        /// </summary>
        private void radioButton_runChanged_CheckedChanged(object sender, EventArgs e)
        {
            string buttonName = ((RadioButton)sender).Name;

            switch (buttonName)
            {
                case "radioButton_posMove":
                    {
                        groupBox_reciprocating.Enabled = false;
                        break;
                    }
                case "radioButton_velMove":
                    {
                        groupBox_reciprocating.Enabled = false;
                        break;
                    }
                case "radioButton_home":
                    {
                        groupBox_reciprocating.Enabled = false;
                        break;
                    }
                case "radioButton_reciprocating":
                    {
                        // Only reciprocating mode uses textBox_interval and textBox_count, which
                        // ButtonStartFunc parses.
                        groupBox_reciprocating.Enabled = true;
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 单轴运动按钮处理函数
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void button_Click(object sender, EventArgs e)
        {
            // Dispatches on the designer Name of the clicked button, so the case strings must
            // track those names.
            string buttonName = ((Button)sender).Name;

            switch (buttonName)
            {
                case "button_Start":
                    {
                        ButtonStartFunc();
                        break;
                    }
                case "button_Stop":
                    {
                        ButtonStopFunc();
                        break;
                    }
                case "button_emgStop":
                    {
                        ButtonEMGStopFunc();
                        break;
                    }
                case "button_onlineVel":
                    {
                        ButtonUpdateVelOnline();
                        break;
                    }
            }
        }

        /// <summary>
        /// Copies every run-grid row into the shared lists, row i to index i. It returns 0, or
        /// shows the conversion error and returns -1; start, online velocity change and jog press
        /// call it first, so they act on what the grid shows at that moment.
        /// </summary>
        public int RunParameterGet()
        {
            try
            {
                // RowCount equals this page's AxisNum, because users cannot add rows and only
                // dataGridViewInit adds them; the lists are at least that long.
                for (int i = 0; i < dataGridView_runPara.RowCount; i++)
                {
                    // Cells[0] is the read-only axis label and is skipped. Text such as "-5" or
                    // "1.5" throws for this unsigned column and ends the whole read.
                    UInt32 startVel = Convert.ToUInt32(dataGridView_runPara.Rows[i].Cells[1].Value);
                    UInt32 maxVel = Convert.ToUInt32(dataGridView_runPara.Rows[i].Cells[2].Value);
                    double tAcc = Convert.ToDouble(dataGridView_runPara.Rows[i].Cells[3].Value);
                    double sTime = Convert.ToDouble(dataGridView_runPara.Rows[i].Cells[4].Value);
                    int targetPos = Convert.ToInt32(dataGridView_runPara.Rows[i].Cells[5].Value);
                    // Check box cells hold "1", "0" or the ints from dataGridViewInit.
                    // Convert.ToInt32 followed by ToBoolean maps any nonzero value to true.
                    bool axisSelect = Convert.ToBoolean(Convert.ToInt32(dataGridView_runPara.Rows[i].Cells[6].Value));
                    bool axisDir = Convert.ToBoolean(Convert.ToInt32(dataGridView_runPara.Rows[i].Cells[7].Value));

                    // Lists are written row by row. If row 2 fails to parse, rows 0 and 1 already
                    // hold their new values and later rows keep the old ones.
                    startVelList[i] = startVel;
                    maxVelList[i] = maxVel;
                    accTimeList[i] = tAcc;
                    sTimeList[i] = sTime;
                    targetPosList[i] = targetPos;
                    axisSelectList[i] = axisSelect;
                    axisDirList[i] = axisDir;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "参数输入异常");
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Reloads the grid, then checks the mode radio buttons in the order point, velocity, home,
        /// reciprocating; only the first checked mode runs.
        /// </summary>
        private void ButtonStartFunc()
        {
            if (RunParameterGet() < 0)
            {
                return;
            }

            if (radioButton_posMove.Checked == true)
            {
                // The relative and absolute branches differ only in the card call. Each walks axes
                // 0 to AxisNum-1 and skips unselected ones.
                if (radioButton_relative.Checked == true)
                {
                    for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                    {
                        if (axisSelectList[i] == true)
                        {
                            // accTimeList[i] fills two consecutive argument slots, so one grid
                            // time value sets both of them.
                            Global.Instance.MotionFuncHandle.mc_move_relative(
                                Global.Instance.AllCardList[objectNo].ConnectNo,
                                i,
                                targetPosList[i],
                                startVelList[i],
                                0,
                                maxVelList[i],
                                accTimeList[i],
                                accTimeList[i],
                                sTimeList[i],
                                0
                                );
                        }
                    }
                    return;
                }
                if (radioButton_absolute.Checked == true)
                {
                    for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                    {
                        if (axisSelectList[i] == true)
                        {
                            Global.Instance.MotionFuncHandle.mc_move_absolute(
                                Global.Instance.AllCardList[objectNo].ConnectNo,
                                i,
                                targetPosList[i],
                                startVelList[i],
                                0,
                                maxVelList[i],
                                accTimeList[i],
                                accTimeList[i],
                                sTimeList[i],
                                0
                                );
                        }
                    }
                    return;
                }
            }
            else if (radioButton_velMove.Checked == true)
            {
                for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    // Direction is carried by the sign of the velocity argument. With max velocity
                    // 1000 and invert ticked, dir -1 gives -1000.
                    int dir = 1;
                    if (axisDirList[i] == true)
                    {
                        dir = -1;
                    }

                    if (axisSelectList[i] == true)
                    {
                        // maxVelList[i] is unsigned. Multiplying it by a long makes the product a
                        // signed long, so the negation does not wrap around.
                        Global.Instance.MotionFuncHandle.mc_move_velocity(
                            Global.Instance.AllCardList[objectNo].ConnectNo,
                            i,
                            startVelList[i],
                            0,
                            maxVelList[i] * (long)dir,
                            accTimeList[i],
                            accTimeList[i],
                            sTimeList[i],
                            0
                            );
                    }
                }
                return;
            }
            else if (radioButton_home.Checked == true)
            {
                for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    int dir = 1;
                    if (axisDirList[i] == true)
                    {
                        dir = -1;
                    }

                    if (axisSelectList[i] == true)
                    {
                        // Here the cast applies to maxVelList[i] before the multiply, so 1000
                        // inverted becomes the int -1000. The start velocity is also cast to int.
                        Global.Instance.MotionFuncHandle.mc_home_ex(
                            Global.Instance.AllCardList[objectNo].ConnectNo,
                            i,
                            (int)startVelList[i],
                            (int)maxVelList[i] * dir,
                            accTimeList[i]
                            );
                    }
                }
                return;
            }
            else if (radioButton_reciprocating.Checked == true)
            {
                // Both values are parsed once here and captured by every task, so all selected
                // axes share one interval and one count.
                double interval = 0;
                int loopNum = 0;
                try
                {
                    interval = Convert.ToDouble(textBox_interval.Text);
                    loopNum = Convert.ToInt32(textBox_count.Text);
                }
                catch (Exception ex)
                {
                    // On bad text nothing starts, and stopCommand keeps its previous value.
                    MessageBox.Show(ex.Message, "数据转换异常");
                    return;
                }
                // Must be cleared before the tasks start; otherwise a flag left true by an earlier
                // Stop would make each new task exit at once.
                stopCommand = false;

                for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    if (axisSelectList[i] == true)
                    {
                        // Copies the loop variable because the lambda would otherwise capture i
                        // itself, which keeps changing. Without the copy, tasks could all see a
                        // later axis number.
                        ushort threadAxis = (ushort)i;

                        System.Threading.Tasks.Task threadHandle;

                        // No move is issued here. Each task first waits for its axis to report
                        // done and then makes the first relative move. The task is neither stored
                        // nor awaited, so only stopCommand can end it early.
                        threadHandle = new System.Threading.Tasks.Task(() => ThreadProc(this.objectNo, threadAxis, interval, loopNum));
                        threadHandle.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Runs inside the Task started by ButtonStartFunc. Each pass polls the done state; while
        /// the axis is moving it sleeps 500 ms, otherwise it waits _interval seconds, moves
        /// targetPosList[axisNo]*dir relative and flips dir. Any result other than NoError from
        /// either card call ends the loop.
        /// </summary>
        private static void ThreadProc(int _objectNo, ushort _axisNo, double _interval, int _loopNum)
        {
            int dir = 1;
            // stopCommand is static and shared by every reciprocating thread and every open page
            // of this type. ButtonStartFunc clears it before starting the threads, and
            // ButtonStopFunc or ButtonEMGStopFunc set it to end all of them.

            ushort axisNo = _axisNo;
            int loopNum = _loopNum;

            uint rtn = 0;

            // A loopNum of 0 or less never enters the loop, so no move is made.
            while (!stopCommand && loopNum > 0)
            {
                if (!stopCommand && loopNum > 0)
                {
                    ushort doneState = 0;

                    //等待轴运动完成
                    rtn = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(
                        Global.Instance.AllCardList[_objectNo].ConnectNo,
                        axisNo, ref doneState, false);
                    if (rtn != (uint)PMC_1012_DLL.CONSTANT.PMC_1012_NoError || stopCommand == true)
                    {
                        break;
                    }

                    // Zero is treated as not done, so the loop polls again after 500 ms without
                    // touching dir or loopNum.
                    if (doneState == 0)
                    {
                        Thread.Sleep(500);
                        continue;
                    }
                    else
                    {
                        // The interval is in seconds: 0.5 gives a 500 ms pause between the end of
                        // one move and the start of the next.
                        Thread.Sleep((int)(_interval * 1000));

                        // Rechecked after the pause, so a Stop pressed during the sleep prevents
                        // the next move; rtn then still holds the done-check result.
                        if (!stopCommand && loopNum > 0)
                        {
                            // The lists are read at each move rather than copied at task start. A
                            // later RunParameterGet from a button press therefore changes the
                            // target and speeds of moves still to come.
                            rtn = Global.Instance.MotionFuncHandle.mc_move_relative(
                                Global.Instance.AllCardList[_objectNo].ConnectNo,
                                axisNo,
                                targetPosList[axisNo] * dir,
                                startVelList[axisNo],
                                0,
                                maxVelList[axisNo],
                                accTimeList[axisNo],
                                accTimeList[axisNo],
                                sTimeList[axisNo],
                                0
                                );
                        }

                        if (rtn != (uint)PMC_1012_DLL.CONSTANT.PMC_1012_NoError)
                        {
                            break;
                        }

                        // loopNum drops only when dir returns to +1, that is, after one forward
                        // and one backward move. For example, loopNum 2 with target 3000 gives
                        // +3000, -3000, +3000, -3000, and then the loop ends without waiting for
                        // the last move.
                        dir *= -1;
                        if (dir > 0)
                        {
                            loopNum--;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets stopCommand before stopping, so reciprocating tasks skip their next move. stop_mode
        /// is 0 with radioButton_decStop and 1 with radioButton_emgStop. It acts on axisSelectList
        /// as last loaded and does not reread the grid.
        /// </summary>
        private void ButtonStopFunc()
        {
            ushort stop_mode = 0;
            stopCommand = true;
            if (radioButton_emgStop.Checked == true)
            {
                stop_mode = 1;
            }

            for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                if (axisSelectList[i] == true)
                {
                    Global.Instance.MotionFuncHandle.mc_stop_axis(
                        Global.Instance.AllCardList[objectNo].ConnectNo,
                        i,
                        stop_mode,
                        0
                        );
                }
            }

        }

        /// <summary>
        /// Unlike ButtonStopFunc, this ignores axisSelectList and the stop-mode buttons: every axis
        /// of the card gets mode 1.
        /// </summary>
        private void ButtonEMGStopFunc()
        {
            stopCommand = true;
            for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                Global.Instance.MotionFuncHandle.mc_stop_axis(
                    Global.Instance.AllCardList[objectNo].ConnectNo,
                    i,
                    1,
                    0
                    );
            }
        }

        /// <summary>
        /// Reloads the grid, then sends each selected axis its maximum velocity. Inversion is not
        /// applied; the unsigned value is passed as it is.
        /// </summary>
        private void ButtonUpdateVelOnline()
        {
            if (RunParameterGet() < 0)
            {
                return;
            }

            for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
            {
                if (axisSelectList[i] == true)
                {
                    Global.Instance.MotionFuncHandle.mc_move_update_vel(
                        Global.Instance.AllCardList[objectNo].ConnectNo,
                        i,
                        maxVelList[i]
                        );
                }
            }
        }

        /// <summary>
        /// A press starts a constant-velocity move on the selected axes, and it lasts until
        /// button_jog_MouseUp stops them.
        /// </summary>
        private void button_jog_MouseDown(object sender, MouseEventArgs e)
        {
            string btnName = ((Button)sender).Name;

            // The grid is reread before the mouse button is checked, so a right press also
            // refreshes the lists but moves nothing.
            if (RunParameterGet() < 0)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                if (btnName == "button_jogP")
                {
                    for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                    {
                        if (axisSelectList[i] == true)
                        {
                            Global.Instance.MotionFuncHandle.mc_move_velocity(
                                Global.Instance.AllCardList[objectNo].ConnectNo,
                                i,
                                startVelList[i],
                                0,
                                maxVelList[i],
                                accTimeList[i],
                                accTimeList[i],
                                sTimeList[i],
                                0
                                );
                        }
                    }
                }
                else if (btnName == "button_jogN")
                {
                    for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                    {
                        if (axisSelectList[i] == true)
                        {
                            // uint times int is computed as long, so 1000 becomes -1000 rather
                            // than wrapping.
                            Global.Instance.MotionFuncHandle.mc_move_velocity(
                                Global.Instance.AllCardList[objectNo].ConnectNo,
                                i,
                                startVelList[i],
                                0,
                                (long)(maxVelList[i] * -1),
                                accTimeList[i],
                                accTimeList[i],
                                sTimeList[i],
                                0
                                );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both jog buttons share this handler. On a left release it stops the axes marked in
        /// axisSelectList with mode 1.
        /// </summary>
        private void button_jog_MouseUp(object sender, MouseEventArgs e)
        {
            string btnName = ((Button)sender).Name;

            if (e.Button == MouseButtons.Left)
            {
                for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    if (axisSelectList[i] == true)
                    {
                        Global.Instance.MotionFuncHandle.mc_stop_axis(
                            Global.Instance.AllCardList[objectNo].ConnectNo,
                            i,
                            1,
                            0
                            );
                    }
                }
            }
        }
        /// <summary>
        /// Builds the settings grid in a fixed row order that AxisPrm_Download and AxisPrm_Upload
        /// address by index: 0 header, 1 pulse mode, 2 header, 3 soft-limit enable, 4 maximum, 5
        /// minimum, 6 header, 7 EL enable, 8 header, 9 SD enable, 10 header, 11 ALM enable, 12 ALM
        /// level. Adding or moving a row shifts those indexes.
        /// </summary>
        private void AxisPrmDataGridViewInit()
        {
            //测试参数设置
            int indexSel = dataGridView_axisPara.Rows.Add("运动参数设置");
            dataGridView_axisPara.Rows[indexSel].DefaultCellStyle.BackColor = Color.SkyBlue;
            // Tag 1 marks a section header, and dataGridView_axisPara_SelectionChanged uses it to
            // keep such rows unselected.
            dataGridView_axisPara.Rows[indexSel].Tag = 1;
            dataGridView_axisPara.Rows[indexSel].ReadOnly = true;

            //行
            indexSel = dataGridView_axisPara.Rows.Add("脉冲输出模式");
            //列
            for (int j = 1; j < 3; j++)
            {
                // Column 1 gets a combo cell in place of the text cell, and column 2 gets the
                // read-only description.
                if (j == 1)
                {
                    DataGridViewComboBoxCell dgCell = new DataGridViewComboBoxCell();
                    dgCell.Style.BackColor = SystemColors.Window;
                    dgCell.FlatStyle = FlatStyle.Flat;

                    // Each item starts with its numeric code and an underscore. Upload parses the
                    // digits before '_', and Download uses the card's code as the item index, so
                    // item k must carry code k; for example, "2_CW/CCW上升沿有效" is both index 2 and
                    // code 2.
                    dgCell.Items.AddRange("0_pulse/dir上升沿有效", "1_pulse/dir下降沿有效",
                        "2_CW/CCW上升沿有效", "3_CW/CCW下降沿有效");

                    dataGridView_axisPara.Rows[indexSel].Cells[j] = dgCell;
                    //初始值
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = false;
                    // Defaults to item 0, whose code is 0.
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = dgCell.Items[0];
                }
                //说明
                else
                {
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = true;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = "脉冲输出模式";
                }
            }

            //行
            indexSel = dataGridView_axisPara.Rows.Add("软件限位");
            //列
            //第1行
            dataGridView_axisPara.Rows[indexSel].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[indexSel].Tag = 1;
            dataGridView_axisPara.Rows[indexSel].ReadOnly = true;

            indexSel = dataGridView_axisPara.Rows.Add("软限位使能");
            //第2行
            for (int j = 1; j < 3; j++)
            {
                if (j == 1)
                {
                    DataGridViewComboBoxCell dgCell = new DataGridViewComboBoxCell();
                    dgCell.Style.BackColor = SystemColors.Window;
                    dgCell.FlatStyle = FlatStyle.Flat;

                    // The same two-item list is used again for the EL, SD and ALM enable rows, and
                    // all of them are parsed by the same prefix rule.
                    dgCell.Items.AddRange("0_禁止", "1_使能");

                    dataGridView_axisPara.Rows[indexSel].Cells[j] = dgCell;
                    //初始值
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = false;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = dgCell.Items[0];
                }
                //说明
                else
                {
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = true;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = "软件限位是否使能";
                }
            }

            indexSel = dataGridView_axisPara.Rows.Add("软限位最大位移");
            // Only column 1 is editable; column 2 is locked here.
            dataGridView_axisPara.Rows[indexSel].Cells[1].Value = 0;
            dataGridView_axisPara.Rows[indexSel].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[indexSel].Cells[2].Value = "软件限位的最大运动距离";

            indexSel = dataGridView_axisPara.Rows.Add("软限位最小位移");
            dataGridView_axisPara.Rows[indexSel].Cells[1].Value = 0;
            dataGridView_axisPara.Rows[indexSel].Cells[2].ReadOnly = true;
            dataGridView_axisPara.Rows[indexSel].Cells[2].Value = "软件限位的最小运动距离";

            indexSel = dataGridView_axisPara.Rows.Add("硬件限位");
            //第1行
            dataGridView_axisPara.Rows[indexSel].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[indexSel].Tag = 1;
            dataGridView_axisPara.Rows[indexSel].ReadOnly = true;

            indexSel = dataGridView_axisPara.Rows.Add("正负限位使能(EL)");
            //第2行
            for (int j = 1; j < 3; j++)
            {
                if (j == 1)
                {
                    DataGridViewComboBoxCell dgCell = new DataGridViewComboBoxCell();
                    dgCell.Style.BackColor = SystemColors.Window;
                    dgCell.FlatStyle = FlatStyle.Flat;

                    dgCell.Items.AddRange("0_禁止", "1_使能");

                    dataGridView_axisPara.Rows[indexSel].Cells[j] = dgCell;
                    //初始值
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = false;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = dgCell.Items[0];
                }
                //说明
                else
                {
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = true;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = "正负限位信号是否使能，禁止表示只做普通输入使用";
                }
            }

            indexSel = dataGridView_axisPara.Rows.Add("减速信号(SD)");
            //第1行
            dataGridView_axisPara.Rows[indexSel].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[indexSel].Tag = 1;
            dataGridView_axisPara.Rows[indexSel].ReadOnly = true;

            indexSel = dataGridView_axisPara.Rows.Add("正负减速信号使能(SD)");
            //第2行
            for (int j = 1; j < 3; j++)
            {
                if (j == 1)
                {
                    DataGridViewComboBoxCell dgCell = new DataGridViewComboBoxCell();
                    dgCell.Style.BackColor = SystemColors.Window;
                    dgCell.FlatStyle = FlatStyle.Flat;

                    dgCell.Items.AddRange("0_禁止", "1_使能");

                    dataGridView_axisPara.Rows[indexSel].Cells[j] = dgCell;
                    //初始值
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = false;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = dgCell.Items[0];
                }
                //说明
                else
                {
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = true;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = "正负减速信号是否使能，禁止表示只做普通输入使用";
                }
            }

            indexSel = dataGridView_axisPara.Rows.Add("报警信号(ALM)");
            //第1行
            dataGridView_axisPara.Rows[indexSel].DefaultCellStyle.BackColor = Color.SkyBlue;
            dataGridView_axisPara.Rows[indexSel].Tag = 1;
            dataGridView_axisPara.Rows[indexSel].ReadOnly = true;

            indexSel = dataGridView_axisPara.Rows.Add("报警信号使能(ALM)");
            //第2行
            for (int j = 1; j < 3; j++)
            {
                if (j == 1)
                {
                    DataGridViewComboBoxCell dgCell = new DataGridViewComboBoxCell();
                    dgCell.Style.BackColor = SystemColors.Window;
                    dgCell.FlatStyle = FlatStyle.Flat;

                    dgCell.Items.AddRange("0_禁止", "1_使能");

                    dataGridView_axisPara.Rows[indexSel].Cells[j] = dgCell;
                    //初始值
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = false;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = dgCell.Items[0];
                }
                //说明
                else
                {
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = true;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = "报警信号信号是否使能，禁止表示只做普通输入使用";
                }
            }

            // Only the alarm signal has an active-level row.
            indexSel = dataGridView_axisPara.Rows.Add("报警信号触发有效电平(ALM)");
            for (int j = 1; j < 3; j++)
            {
                if (j == 1)
                {
                    DataGridViewComboBoxCell dgCell = new DataGridViewComboBoxCell();
                    dgCell.Style.BackColor = SystemColors.Window;
                    dgCell.FlatStyle = FlatStyle.Flat;

                    dgCell.Items.AddRange("0_低电平有效", "1_高电平有效");

                    dataGridView_axisPara.Rows[indexSel].Cells[j] = dgCell;
                    //初始值
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = false;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = dgCell.Items[0];
                }
                //说明
                else
                {
                    dataGridView_axisPara.Rows[indexSel].Cells[j].ReadOnly = true;
                    dataGridView_axisPara.Rows[indexSel].Cells[j].Value = "伺服报警信号触发的有效电平";
                }
            }
        }

        /// <summary>
        /// Attaches TextBoxDec_KeyPress to whichever editing control the grid shows for the cell
        /// being edited, combo cells included.
        /// </summary>
        private void dataGridView_axisPara_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new KeyPressEventHandler(TextBoxDec_KeyPress);
        }

        private void TextBoxDec_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the selection on header rows (Tag 1), on label column 0 and on description column
        /// 2, so only value cells in column 1 stay highlighted. For example, clicking row 0 finds
        /// Tag 1 and clears, while clicking row 4 column 1 keeps the selection.
        /// </summary>
        private void dataGridView_axisPara_SelectionChanged(object sender, EventArgs e)
        {
            int selectRowIndex = dataGridView_axisPara.CurrentRow.Index;
            int selectColumnIndex = dataGridView_axisPara.CurrentCell.ColumnIndex;

            int rowFirstFlag = 0;
            if (dataGridView_axisPara.Rows[selectRowIndex].Tag != null)
            {
                rowFirstFlag = Convert.ToInt32(dataGridView_axisPara.Rows[selectRowIndex].Tag);
            }

            if (rowFirstFlag == 1 || selectColumnIndex == 0 || selectColumnIndex == 2)
            {
                dataGridView_axisPara.ClearSelection();
            }
        }

        /// <summary>
        /// By behaviour, button_download reads the selected axis from the card into the grid.
        /// button_upload writes the grid to that axis, and button_configAllAxis writes it to every
        /// axis of the card.
        /// </summary>
        private void AxisPrm_Button_Click(object sender, EventArgs e)
        {
            string buttonName = ((Button)sender).Name;

            switch (buttonName)
            {
                case "button_download":
                    {
                        AxisPrm_Download();
                        break;
                    }
                case "button_upload":
                    {
                        AxisPrm_Upload(false);
                        break;
                    }
                case "button_configAllAxis":
                    {
                        AxisPrm_Upload(true);
                        break;
                    }
            }
        }

        private void AxisPrm_Download()
        {
            // SelectedIndex is the axis number, because the combo lists 0 to AxisNum-1 in order.
            ushort axisNo = Convert.ToUInt16(comboBox_axisNo.SelectedIndex);

            ushort getPulseMode = 0;
            Global.Instance.MotionFuncHandle.mc_get_pulse_mode(
                 Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                 ref getPulseMode);

            ushort getSoftEL_EN = 0;
            ushort getSoftEL_Action = 0;
            double getSoftEL_Pos = 0, getSoftEL_Neg = 0;
            // getInIO_Mode is passed by ref to each following read and ends up holding the last
            // read's value; no grid row shows it.
            ushort getInIO_Mode = 0;

            Global.Instance.MotionFuncHandle.mc_get_axis_softEL_prm(
                Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                ref getSoftEL_EN, ref getSoftEL_Action,
                ref getSoftEL_Pos, ref getSoftEL_Neg,
                ref getInIO_Mode);

            ushort getInUsed_EL = 0;
            ushort getInLevel_EL = 0;
            Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(
                Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                (ushort)PMC_1012_DLL.PMC_1012_Axis_InIO_Info.EL,
                ref getInUsed_EL, ref getInLevel_EL, ref getInIO_Mode);

            ushort getInUsed_SD = 0;
            ushort getInLevel_SD = 0;
            Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(
                Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                (ushort)PMC_1012_DLL.PMC_1012_Axis_InIO_Info.SD,
                ref getInUsed_SD, ref getInLevel_SD, ref getInIO_Mode);

            ushort getInUsed_ALM = 0;
            ushort getInLevel_ALM = 0;
            Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(
                Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                (ushort)PMC_1012_DLL.PMC_1012_Axis_InIO_Info.ALM,
                ref getInUsed_ALM, ref getInLevel_ALM, ref getInIO_Mode);

            // Each card code is used as the item index of its combo. A code past the last item
            // throws and shows one message, and cells set before the failure keep their new
            // values.
            try
            {
                //输出模式
                DataGridViewComboBoxCell getPulseModeDgCell = (DataGridViewComboBoxCell)dataGridView_axisPara.Rows[1].Cells[1];
                getPulseModeDgCell.Value = getPulseModeDgCell.Items[getPulseMode];
                //限位使能
                DataGridViewComboBoxCell soeEl_EN_DgCell = (DataGridViewComboBoxCell)dataGridView_axisPara.Rows[3].Cells[1];
                soeEl_EN_DgCell.Value = soeEl_EN_DgCell.Items[getSoftEL_EN];
                //软件限位
                dataGridView_axisPara.Rows[4].Cells[1].Value = getSoftEL_Pos;
                dataGridView_axisPara.Rows[5].Cells[1].Value = getSoftEL_Neg;
                //限位/报警信号有效电平
                DataGridViewComboBoxCell inUsedEl_DgCell = (DataGridViewComboBoxCell)dataGridView_axisPara.Rows[7].Cells[1];
                inUsedEl_DgCell.Value = inUsedEl_DgCell.Items[getInUsed_EL];

                DataGridViewComboBoxCell inUsedSd_DgCell = (DataGridViewComboBoxCell)dataGridView_axisPara.Rows[9].Cells[1];
                inUsedSd_DgCell.Value = inUsedSd_DgCell.Items[getInUsed_SD];

                DataGridViewComboBoxCell inUsedAlm_DgCell = (DataGridViewComboBoxCell)dataGridView_axisPara.Rows[11].Cells[1];
                inUsedAlm_DgCell.Value = inUsedAlm_DgCell.Items[getInUsed_ALM];

                DataGridViewComboBoxCell inLevelAlm_DgCell = (DataGridViewComboBoxCell)dataGridView_axisPara.Rows[12].Cells[1];
                inLevelAlm_DgCell.Value = inLevelAlm_DgCell.Items[getInLevel_ALM];
            }
            catch (Exception)
            {
                MessageBox.Show("ComboBox无效值", "Exception");
            }
        }

        /// <summary>
        /// Parses the grid first and writes nothing if any value fails. Otherwise it sends the
        /// pulse mode, then the soft limit, then the EL, SD and ALM settings, in that order, to one
        /// axis or to each axis.
        /// </summary>
        private void AxisPrm_Upload(bool setAllAxis)
        {
            // Used only when setAllAxis is false.
            ushort axisNo = Convert.ToUInt16(comboBox_axisNo.SelectedIndex);
            ushort pulse_mode = 0;

            ushort soeEl_EN = 0;
            // soeEl_Action, inLevelEl, inLevelSd and getInIO_Mode have no grid row and keep 0,
            // which is the value the set calls below send.
            ushort soeEl_Action = 0;
            double softEL_Pos = 0, softEL_Neg = 0;
            ushort getInIO_Mode = 0;

            ushort inUsedEl = 0;
            ushort inLevelEl = 0;

            ushort inUsedSd = 0;
            ushort inLevelSd = 0;

            ushort inUsedAlm = 0;
            ushort inLevelAlm = 0;

            try
            {
                // Takes the text before the first underscore, so "1_使能" gives "1" and then 1. A
                // null Value throws and is caught below.
                pulse_mode = Convert.ToUInt16(((DataGridViewComboBoxCell)dataGridView_axisPara.Rows[1].Cells[1]).Value.ToString().Split('_')[0]);
                soeEl_EN = Convert.ToUInt16(((DataGridViewComboBoxCell)dataGridView_axisPara.Rows[3].Cells[1]).Value.ToString().Split('_')[0]);
                // Row 4 is the maximum and row 5 the minimum soft-limit position; text such as
                // "1-2" fails here.
                softEL_Pos = Convert.ToDouble(dataGridView_axisPara.Rows[4].Cells[1].Value);
                softEL_Neg = Convert.ToDouble(dataGridView_axisPara.Rows[5].Cells[1].Value);

                inUsedEl = Convert.ToUInt16(((DataGridViewComboBoxCell)dataGridView_axisPara.Rows[7].Cells[1]).Value.ToString().Split('_')[0]);
                inUsedSd = Convert.ToUInt16(((DataGridViewComboBoxCell)dataGridView_axisPara.Rows[9].Cells[1]).Value.ToString().Split('_')[0]);
                inUsedAlm = Convert.ToUInt16(((DataGridViewComboBoxCell)dataGridView_axisPara.Rows[11].Cells[1]).Value.ToString().Split('_')[0]);
                inLevelAlm = Convert.ToUInt16(((DataGridViewComboBoxCell)dataGridView_axisPara.Rows[12].Cells[1]).Value.ToString().Split('_')[0]);
            }
            catch (Exception)
            {
                // After a parse failure nothing is written to the card.
                MessageBox.Show("ComboBox无效值", "Exception");
                return;
            }

            if (setAllAxis == true)
            {
                // Every axis from 0 to AxisNum-1 receives the same values, and axisNo from the
                // combo plays no part in this branch.
                for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    //设置脉冲输出模式
                    Global.Instance.MotionFuncHandle.mc_set_pulse_mode(
                                        Global.Instance.AllCardList[objectNo].ConnectNo,
                                        i,
                                        pulse_mode
                                        );

                    Global.Instance.MotionFuncHandle.mc_set_axis_softEL_prm(
                       Global.Instance.AllCardList[objectNo].ConnectNo, i,
                       soeEl_EN, soeEl_Action,
                       softEL_Pos, softEL_Neg,
                       getInIO_Mode);

                    Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(
                       Global.Instance.AllCardList[objectNo].ConnectNo, i,
                       (ushort)PMC_1012_DLL.PMC_1012_Axis_InIO_Info.EL,
                       inUsedEl, inLevelEl, getInIO_Mode);

                    Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(
                        Global.Instance.AllCardList[objectNo].ConnectNo, i,
                        (ushort)PMC_1012_DLL.PMC_1012_Axis_InIO_Info.SD,
                        inUsedSd, inLevelSd, getInIO_Mode);

                    Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(
                        Global.Instance.AllCardList[objectNo].ConnectNo, i,
                        (ushort)PMC_1012_DLL.PMC_1012_Axis_InIO_Info.ALM,
                        inUsedAlm, inLevelAlm, getInIO_Mode);
                }
            }
            else
            {
                //设置脉冲输出模式
                Global.Instance.MotionFuncHandle.mc_set_pulse_mode(
                                    Global.Instance.AllCardList[objectNo].ConnectNo,
                                    axisNo,
                                    pulse_mode
                                    );

                Global.Instance.MotionFuncHandle.mc_set_axis_softEL_prm(
                       Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                       soeEl_EN, soeEl_Action,
                       softEL_Pos, softEL_Neg,
                       getInIO_Mode);

                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(
                    Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                    (ushort)PMC_1012_DLL.PMC_1012_Axis_InIO_Info.EL,
                    inUsedEl, inLevelEl, getInIO_Mode);

                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(
                    Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                    (ushort)PMC_1012_DLL.PMC_1012_Axis_InIO_Info.SD,
                    inUsedSd, inLevelSd, getInIO_Mode);

                Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(
                    Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                    (ushort)PMC_1012_DLL.PMC_1012_Axis_InIO_Info.ALM,
                    inUsedAlm, inLevelAlm, getInIO_Mode);
            }
        }
    }
}
