/*
 * A docked page that tests one axis of one motion-control card: the constructor records which card
 * and axis, and Load picks the card family, starts a polling timer when connected and copies the
 * card's speed settings into the text boxes. Every button goes through button_Click, which matches
 * the button's Name and calls a handler that reads the text boxes, writes motion parameters to the
 * card and then starts a position, velocity, reciprocating or homing move. Reciprocating and
 * all-axis tests run on background threads that wait for the axis to report done, pause, move and
 * reverse. Those loops and every stop handler share the static stopCommand flag. Card data, the
 * motion function handle and the open-form dictionary keyed by Tag all come from Global.Instance.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

#endregion using

namespace AlviVio.MainForm
{
    public partial class AxisPage_Form : DockContent
    {
        #region 成员变量

        /// <summary>
        /// Index used both into Global.Instance.AllCardList and into the card tree view's Nodes;
        /// set once in the constructor and never changed.
        /// </summary>
        private int objectNo;
        /// <summary>
        /// Axis index passed to every per-axis card call on this page, except the all-axis test and
        /// the axis loop of the configure-all-axes button.
        /// </summary>
        private ushort axisNo;

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the window and all its child controls bottom-to-top
        /// into one double buffer, which reduces flicker across this page's many controls.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Static, so it is shared by every AxisPage_Form and every worker loop. Setting it in any
        /// page ends all running reciprocating and all-axis loops at their next check. Each
        /// reciprocating or all-axis start resets it to false before its loops begin, which clears
        /// a stop that is still pending for the other loops.
        /// </summary>
        public static bool stopCommand;

        /// <summary>
        /// Built in Load from the card's tree node text plus "-轴" and the axis number; for example
        /// node text "Card0" with axis 3 gives "Card0-轴3", which becomes the tab caption.
        /// </summary>
        private string formText = "";
        /// <summary>
        /// Callbacks of System.Threading.Timer run on thread-pool threads, not the UI thread. The
        /// timer is created idle in Load, started only when connected and disposed in FormClosing.
        /// </summary>
        private System.Threading.Timer threadTimer;
        private bool funcRunError = false;
        /// <summary>
        /// Starts as the PMC2008 family and is replaced in Load from the card's ProductID.
        /// </summary>
        private ushort cardType = (ushort)eCardType.PMC2008;

        /// <summary>
        /// True while the timer is idle; Load sets it false only when it starts the timer, and
        /// FormClosing sets it true again before stopping the timer.
        /// </summary>
        private bool timerStop = true;
        private Dictionary<int, Object> paraValue_Dictionary = new Dictionary<int, Object>();

        #endregion 成员变量

        #region 控件

        private System.ComponentModel.IContainer components;
        private ImageList tabControlimageList;
        private ContextMenuStrip RightclickMenuStrip;
        private ToolStripMenuItem close;
        private ToolStripMenuItem closeAll;
        public SplitContainer splitContainer1;
        private OpenFileDialog openFileDialog1;
        private GroupBox groupBox2;
        private Panel panel4;
        private TextBox textBox_homeResult;
        private Label label_homeResult;
        private TextBox textBox_stopReason;
        private Label label_stopReason;
        private TextBox textBox_runMode;
        private Label label_runMode;
        private TextBox textBox_stateMachine;
        private Label label_stateMachine;
        private TextBox textBox_runState;
        private Label label_runState;
        private TextBox textBox_curSpeed;
        private Label label_curSpeed;
        private TextBox textBox_feedbackPos;
        private Label label_feedbackPos;
        private TextBox textBox_commandPos;
        private Label label_commandPos;
        private GroupBox groupBox_specialIO;
        public Panel panel3;
        private PictureBox pictureBox_erc;
        private PictureBox pictureBox_eln;
        private Label label_eln;
        private Label label_erc;
        private PictureBox pictureBox_slp;
        private PictureBox pictureBox_inp;
        private Label label_alm;
        private PictureBox pictureBox_elp;
        private Label label_slp;
        private PictureBox pictureBox_sevon;
        private Label label_rdy;
        private Label label_sln;
        private Label label_inp;
        private PictureBox pictureBox_alm;
        private PictureBox pictureBox_rdy;
        private PictureBox pictureBox_org;
        private Label label_org;
        private Label label_sevon;
        private Label label_elP;
        private PictureBox pictureBox_sln;
        private Panel panel1;
        private Button button_axisEnable;
        private PictureBox pictureBox_axisEnable;
        private TabControl axisTabControl;
        private TabPage pos_and_velTabPage;
        private GroupBox groupBox_parameter;
        private Panel panel9;
        private GroupBox groupBox_reciprocating;
        private Label label_targetPos2;
        private TextBox textBox_targetPos2;
        private Label label_count;
        private TextBox textBox_count;
        private Label label_interval;
        private TextBox textBox_interval;
        private ComboBox comboBox_dir;
        private Label label_dir;
        private TextBox textBox_startVel;
        private TextBox textBox_sTime;
        private TextBox textBox_maxVel;
        private Label label_targetPos;
        private TextBox textBox_stopVel;
        private Label label_sTime;
        private Label label_stopVel;
        private TextBox textBox_targetPos;
        private Label label_accTime;
        private TextBox textBox_decTime;
        private TextBox textBox_accTime;
        private Label label_startVel;
        private Label label_maxVel;
        private Label label_decTime;
        private Panel panel5;
        private GroupBox groupBox_runChange;
        private RadioButton radioButton_reciprocating;
        private RadioButton radioButton_velMove;
        private RadioButton radioButton_posMove;
        private GroupBox groupBox_runMode;
        private RadioButton radioButton_absolute;
        private RadioButton radioButton_relative;
        private GroupBox groupBox_stopMode;
        private RadioButton radioButton_emgStop;
        private RadioButton radioButton_decStop;
        private TabPage homeTabPage;
        private GroupBox groupBox_home_para;
        private Panel panel7;
        private TextBox textBox_ezCount;
        private Label label_ezCount;
        private TextBox textBox_homeMode;
        private PictureBox pictureBox_homeMode;
        private ComboBox comboBox_homeMode;
        private Label label_homeMode;
        private TextBox textBox_homeOffset;
        private Label label_homeOffset;
        private ComboBox comboBox_home_endMode;
        private ComboBox comboBox_homeDir;
        private Label label_homeDir;
        private TextBox textBox_homeStartVel;
        private TextBox textBox_homeSTime;
        private TextBox textBox_homeMaxVel;
        private Label label_home_endMode;
        private TextBox textBox_homeStopVel;
        private Label label_HomeSTime;
        private Label label_homeStopVel;
        private Label label_homeAccTime;
        private TextBox textBox_home_DecTime;
        private TextBox textBox_home_AccTime;
        private Label label_homeStartVel;
        private Label label_homeMaxVel;
        private Label label_home_DecTime;
        private Panel panel6;
        private GroupBox groupBox_homeLatchPos;
        private RadioButton radioButton_feedbackPos;
        private RadioButton radioButton_commandPos;
        private GroupBox groupBox_home_pinLogic;
        private RadioButton radioButton_home_pinHight;
        private RadioButton radioButton_home_pinLow;
        private GroupBox groupBox_home_stopMode;
        private RadioButton radioButton_home_emgStop;
        private RadioButton radioButton_home_decStop;
        private TabPage parameterTabPage;
        private DataGridView dataGridView_axisPara;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn axis_para_Column;
        private DataGridViewTextBoxColumn axis_para_tip_Column;
        private Panel panel8;
        private Button button_configAllAxis;
        private Button button_import;
        private Button button_export;
        private Button button_download;
        private Button button_upload;
        private GroupBox groupBox_button;
        private Panel panel2;
        private Button button_jogN;
        private Button button_jogP;
        private Button button_Sevon;
        private Button button_erc;
        private Button button_onlinePos;
        private Button button_onlineVel;
        private Button button_posClean;
        private Button button_emgStop;
        private Button button_Stop;
        private Button button_Start;
        private TabPage tabPage2;
        private Button button_allAxisStop;
        private Button button_allAxisStart;
        private GroupBox groupBox4;
        private Label label9;
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox12;
        private Label label11;
        private TextBox textBox13;
        private Label label12;
        private Label label13;
        private TextBox textBox14;
        private Label label14;
        private TextBox textBox15;
        private TextBox textBox16;
        private Label label15;
        private Label label16;
        private Label label17;
        private GroupBox groupBox7;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private PictureBox pictureBox_emg;
        private Label label_emg;

        #endregion 控件

        #region 初始化

        /// <summary>
        /// objectNo and axisNo must be valid for Global.Instance.AllCardList and the card before
        /// the form loads, because Load and every handler index with them without checks.
        /// </summary>
        public AxisPage_Form(int _objectNo, ushort _axisNo)
        {
            InitializeComponent();
            objectNo = _objectNo;
            axisNo = _axisNo;

            // DoubleBuffered is a protected property of Control, so it can only be reached through
            // reflection with the Instance and NonPublic flags; this must follow
            // InitializeComponent, which creates the grid.
            dataGridView_axisPara.GetType().GetProperty("DoubleBuffered",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView_axisPara, true, null);
            //通过反射将dgv的DoubleBuffered属性值设置为True;可避免DataGridView滚动时闪烁的情况

        }

        /// <summary>
        /// Runs once before the page is first shown; the timer is started here rather than in the
        /// constructor, so the timer only starts once the page is loaded.
        /// </summary>
        private void AxisPage_Form_Load(object sender, EventArgs e)
        {
            // The same objectNo selects both the tree node here and the card entry below, so the
            // tree nodes and AllCardList are read in the same order.
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;

            formText += "-轴" + axisNo;
            TabText = formText;

            // Several product IDs share one family. For example, "PMC1012-P" and "PMC1008-P" both
            // become PMC1008. Any ID not listed falls back to PMC2008.
            switch (Global.Instance.AllCardList[objectNo].ProductID)
            {
                case "PMC2012-P":
                case "PMC200C":
                case "PMC2008-P":
                case "PMC2008":
                    cardType = (ushort)eCardType.PMC2008;
                    break;

                case "PMC2004":
                    cardType = (ushort)eCardType.PMC2004;
                    break;

                case "PIO6464-P":
                    cardType = (ushort)eCardType.PIO6464;
                    break;

                case "PMC1012-P":
                case "PMC1008-P":
                    cardType = (ushort)eCardType.PMC1008;
                    break;

                default:
                    cardType = (ushort)eCardType.PMC2008;
                    break;
            }

            // Detaching the tab removes it from the TabControl, so the all-axis test page is not
            // shown. Its controls still exist, and CardParaSetToForms still writes into them.
            tabPage2.Parent = null;

            // Only the PMC2004 family shows the emergency input label and indicator; every other
            // family hides both.
            if (cardType == (ushort)eCardType.PMC2004)
            {
                label_emg.Visible = true;
                pictureBox_emg.Visible = true;
            }
            else
            {
                label_emg.Visible = false;
                pictureBox_emg.Visible = false;
            }

            dataGridViewInit();

            // A due time of Timeout.Infinite creates the timer without ever firing it; the 500 ms
            // period has no effect until Change is called.
            threadTimer = new System.Threading.Timer(new TimerCallback(TimerTick), null, Timeout.Infinite, 500);
            // The connection state is read only once, here. If the card is not connected at load
            // time, the timer stays idle and the boxes keep their designer values.
            if (MainWindows.isConnect)
            {
                // Change(0, 100) fires the first tick at once and then every 100 ms.
                // CardParaSetToForms reads from the card, which is why it runs only inside this
                // branch.
                threadTimer.Change(0, 100);
                timerStop = false;
                CardParaSetToForms();
            }
        }

        private void AxisPage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set before the timer is stopped. Dispose does not wait for a callback
            // that is already running on a pool thread.
            timerStop = true;
            threadTimer.Change(Timeout.Infinite, 500);
            threadTimer.Dispose();
            // Convert.ToInt32 of a null Tag yields 0. The ContainsKey guard means a page that was
            // already removed by the close menu item is not removed twice.
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
            }
        }

        #endregion 初始化

        #region 右键菜单点击事件

        /// <summary>
        /// Menu handler dispatched on the item's Name string, so the names "close" and "closeAll"
        /// must match the designer item names exactly.
        /// </summary>
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "close":
                    {
                        // Removing the entry here and again in FormClosing is harmless because of
                        // the ContainsKey guard in both places.
                        if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
                        {
                            Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
                        }
                        this.Close();
                        break;
                    }
                case "closeAll":
                    {
                        // The dictionary is copied to an array first. Closing an AxisPage_Form
                        // runs its FormClosing, which removes its own entry, and changing a
                        // Dictionary while iterating it throws InvalidOperationException.
                        KeyValuePair<int, DockContent>[] formArray = Global.Instance.FormDirctionary.ToArray();
                        foreach (KeyValuePair<int, DockContent> f in formArray)
                        {
                            f.Value.Close();
                        }

                        // Clears any entries that are still left after every listed form has been
                        // closed.
                        Global.Instance.FormDirctionary.Clear();
                        break;
                    }
            }
        }

        #endregion 右键菜单点击事件

        #region 系统参数显示到界面

        /// <summary>
        /// One mc_get_axis_motion_prm call fills the seven ref values in the order start speed,
        /// maximum speed, stop speed, acceleration time, deceleration time, S time and image_time.
        /// The first six are copied into the position/velocity boxes, the homing boxes and the
        /// hidden all-axis boxes; image_time is not shown.
        /// </summary>
        private void CardParaSetToForms()
        {
            double vel_min = 0;
            double vel = 0;
            double acc = 0;
            double dec = 0;
            double s_time = 0;
            double vel_d = 0;
            double image_time = 0;
            Global.Instance.MotionFuncHandle.mc_get_axis_motion_prm(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref vel_min, ref vel, ref vel_d, ref acc, ref dec, ref s_time, ref image_time);

            textBox_startVel.Text = vel_min.ToString();
            textBox_maxVel.Text = vel.ToString();
            textBox_stopVel.Text = vel_d.ToString();
            textBox_accTime.Text = acc.ToString();
            textBox_decTime.Text = dec.ToString();
            textBox_sTime.Text = s_time.ToString();

            textBox_homeStartVel.Text = vel_min.ToString();
            textBox_homeMaxVel.Text = vel.ToString();
            textBox_homeStopVel.Text = vel_d.ToString();
            textBox_home_AccTime.Text = acc.ToString();
            textBox_home_DecTime.Text = dec.ToString();
            textBox_homeSTime.Text = s_time.ToString();

            textBox10.Text = vel_min.ToString();
            textBox12.Text = vel.ToString();
            textBox13.Text = vel_d.ToString();
            textBox16.Text = acc.ToString();
            textBox15.Text = dec.ToString();
            textBox11.Text = s_time.ToString();
        }

        #endregion 系统参数显示到界面

        #region 参数类型改变事件

        /// <summary>
        /// Shared CheckedChanged handler for five radio buttons, dispatched on the sender's Name.
        /// It enables the target-position box for position and reciprocating moves. The
        /// reciprocating group is enabled only for reciprocating moves.
        /// </summary>
        private void radioButton_runChanged_CheckedChanged(object sender, EventArgs e)
        {
            switch ((sender as RadioButton).Name)
            {
                case "radioButton_posMove":
                    {
                        textBox_targetPos.Enabled = true;
                        groupBox_reciprocating.Enabled = false;
                        break;
                    }
                case "radioButton_velMove":
                    {
                        textBox_targetPos.Enabled = false;
                        groupBox_reciprocating.Enabled = false;
                        break;
                    }
                // The second target is only needed for absolute reciprocating, which alternates
                // between two absolute positions. Relative reciprocating moves by plus and minus
                // one distance.
                case "radioButton_reciprocating":
                    {
                        textBox_targetPos.Enabled = true;
                        groupBox_reciprocating.Enabled = true;
                        if (radioButton_relative.Checked)
                        {
                            textBox_targetPos2.Enabled = false;
                        }
                        else
                        {
                            textBox_targetPos2.Enabled = true;
                        }
                        break;
                    }
                // The relative and absolute choices change only the second target box, and only
                // while reciprocating is selected; in the other modes they leave the controls
                // alone.
                case "radioButton_relative":
                    {
                        if (radioButton_reciprocating.Checked)
                        {
                            textBox_targetPos2.Enabled = false;
                        }
                        break;
                    }
                case "radioButton_absolute":
                    {
                        if (radioButton_reciprocating.Checked)
                        {
                            textBox_targetPos2.Enabled = true;
                        }
                        break;
                    }
            }
        }

        #endregion 参数类型改变事件

        #region 参数界面显示加载

        /// <summary>
        /// Runs paraGet_FromCard every time the parameter tab becomes selected, not only the first
        /// time.
        /// </summary>
        private void axisTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (axisTabControl.SelectedTab == parameterTabPage)
            {
                paraGet_FromCard(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo);
            }
        }

        #endregion 参数界面显示加载

        #region 按键函数分发

        /// <summary>
        /// Shared click handler for every button, dispatched on the button's Name string. A button
        /// whose Name matches no case does nothing, so renaming a button in the designer silently
        /// disconnects it.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            switch ((sender as Button).Name)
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
                case "button_onlinePos":
                    {
                        ButtonUpdatePosOnlie();
                        break;
                    }
                case "button_posClean":
                    {
                        ButtonPosClean();
                        break;
                    }
                case "button_axisEnable":
                    {
                        ButtonAxisEnable();
                        break;
                    }
                case "button_erc":
                    {
                        ButtonErcClick();
                        break;
                    }
                case "button_Sevon":
                    {
                        ButtonServonClick();
                        break;
                    }
                case "button_upload":  //参数设置
                    {
                        paraSet_ToCard(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo);
                        break;
                    }
                case "button_download":  //参数读取
                    {
                        paraGet_FromCard(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo);
                        break;
                    }
                case "button_export":
                    {
                        MessageBox.Show("升级中!", "提示");
                        break;
                    }
                case "button_import":
                    {
                        MessageBox.Show("升级中!", "提示");
                        break;
                    }
                case "button_configAllAxis":
                    {
                        // Calls paraSet_ToCard with each axis index from 0 to AxisNum - 1 of this
                        // card. If AxisNum is 0, nothing is sent.
                        for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                        {
                            paraSet_ToCard(Global.Instance.AllCardList[objectNo].ConnectNo, i);
                        }
                        break;
                    }
                case "button_allAxisStart":
                    {
                        ButtonAllAxisStartClick();
                        break;
                    }
                // Only raises the shared flag; no stop command goes to the card. A move already
                // running finishes, and each test loop ends at its next check.
                case "button_allAxisStop":
                    stopCommand = true;
                    break;
            }
        }

        #endregion 按键函数分发

        #region 全轴运动测试

        /// <summary>
        /// Parses every field before anything touches the card, so a bad entry shows the exception
        /// message and no axis is changed or started.
        /// </summary>
        private void ButtonAllAxisStartClick()
        {
            bool outputTest;
            int targetPos = 0;
            double interval = 0;
            try
            {
                targetPos = Convert.ToInt32(textBox14.Text);
                double maxVel, vel_min, acc, dec, s_time, vel_d;
                maxVel = Convert.ToDouble(textBox10.Text);
                vel_min = Convert.ToDouble(textBox12.Text);
                acc = Convert.ToDouble(textBox13.Text);
                dec = Convert.ToDouble(textBox16.Text);
                s_time = Convert.ToDouble(textBox15.Text);
                vel_d = Convert.ToDouble(textBox11.Text);
                interval = Convert.ToDouble(textBox9.Text);

                // Writes the same motion parameters, with 1e7 as the last argument, to every axis
                // of this card, not only to this page's axis.
                for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    Global.Instance.MotionFuncHandle.mc_set_axis_motion_prm(Global.Instance.AllCardList[objectNo].ConnectNo, i, maxVel, vel_min, acc, dec, s_time, vel_d, 1e7);
                }

                // Output toggling is on by default and is turned off only when radioButton4 is
                // checked.
                outputTest = true;
                if (this.radioButton4.Checked)
                {
                    outputTest = false;
                }

                // Clears the flag before any task starts; a stop left over from an earlier run
                // would otherwise end each new loop on its first check.
                stopCommand = false;

                for (ushort i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    // The for-loop variable is a single variable shared by every iteration, so
                    // each lambda needs its own copy. Without it, the tasks could all read a later
                    // value of i.
                    ushort threadAxis = i;
                    Task t1 = new Task(() =>
                    {
                        ThreadProc(objectNo, threadAxis, targetPos, interval, outputTest);
                    });
                    t1.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常");
            }
        }

        /// <summary>
        /// Per-axis endless test loop running on a Task. It polls the axis every 500 ms until the
        /// axis is done, waits the interval, then makes a mode 0 move of targetPos times count and
        /// flips count. For example, targetPos 1000 gives +1000, -1000, +1000 and so on. The loop
        /// ends only when stopCommand is set or any card call returns nonzero, with no message.
        /// </summary>
        private static void ThreadProc(int _objectNo, ushort _axisNo, int _targetPos, double _interval, bool _outputTest)
        {
            int count = 1;
            ushort axisNo = _axisNo;
            while (true)
            {
                if (stopCommand)
                {
                    break;
                }

                ushort isDone = 0;
                uint rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[_objectNo].ConnectNo, axisNo, ref isDone, false);
                if ((rtVal != 0) || (stopCommand))
                {
                    break;
                }

                // While the axis is still moving, the loop sleeps 500 ms and checks again; no move
                // is counted or sent.
                if (isDone == 0)
                {
                    Thread.Sleep(500);
                    continue;
                }

                // The interval is given in seconds; for example 0.5 becomes a 500 ms sleep. The
                // flag is checked again afterwards, so a stop during the wait prevents one more
                // move.
                Thread.Sleep((int)(_interval * 1000));

                if (stopCommand)
                {
                    break;
                }

                rtVal = Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[_objectNo].ConnectNo, axisNo, 0, _targetPos * count);
                if (rtVal != 0)
                {
                    break;
                }

                // With output toggling on, the forward move (count 1) writes 0 and the return move
                // (count -1) writes 0xFFFFFFFF through mc_set_outio_port, so the output value
                // alternates with direction.
                if (_outputTest)
                {
                    if (count == 1)
                    {
                        rtVal = Global.Instance.MotionFuncHandle.mc_set_outio_port(Global.Instance.AllCardList[_objectNo].ConnectNo, 0, 0);
                        if (rtVal != 0)
                        {
                            break;
                        }
                    }
                    else
                    {
                        rtVal = Global.Instance.MotionFuncHandle.mc_set_outio_port(Global.Instance.AllCardList[_objectNo].ConnectNo, 0, 0xFFFFFFFF);
                        if (rtVal != 0)
                        {
                            break;
                        }
                    }
                }

                count *= -1;    //控制反向
            }
        }

        #endregion 全轴运动测试

        #region 按键处理程序

        /// <summary>
        /// Reads the speed fields from the homing tab when it is selected, and otherwise from the
        /// position/velocity tab, then writes them to this axis. If the parameter tab is selected,
        /// the parameters are still written but none of the move branches below runs.
        /// </summary>
        private void ButtonStartFunc()
        {
            int targetPos = 0;

            double maxVel = 0;
            try
            {
                double vel_min, acc, dec, s_time, vel_d;
                if (axisTabControl.SelectedTab == homeTabPage)
                {
                    // textBox_targetPos is parsed on the homing tab too, so a non-integer there
                    // also stops a homing start at the message box.
                    targetPos = Convert.ToInt32(textBox_targetPos.Text);
                    vel_min = Convert.ToDouble(textBox_homeStartVel.Text);
                    maxVel = Convert.ToDouble(textBox_homeMaxVel.Text);
                    vel_d = Convert.ToDouble(textBox_homeStopVel.Text);
                    acc = Convert.ToDouble(textBox_home_AccTime.Text);
                    dec = Convert.ToDouble(textBox_home_DecTime.Text);
                    s_time = Convert.ToDouble(textBox_homeSTime.Text);
                }
                else
                {
                    targetPos = Convert.ToInt32(textBox_targetPos.Text);
                    vel_min = Convert.ToDouble(textBox_startVel.Text);
                    maxVel = Convert.ToDouble(textBox_maxVel.Text);
                    vel_d = Convert.ToDouble(textBox_stopVel.Text);
                    acc = Convert.ToDouble(textBox_accTime.Text);
                    dec = Convert.ToDouble(textBox_decTime.Text);
                    s_time = Convert.ToDouble(textBox_sTime.Text);
                }
                // The argument order here is start speed, maximum speed, stop speed, acceleration
                // time, deceleration time and S time, with 1e7 last. Any exception from parsing or
                // from this call shows its message and returns before any move.
                Global.Instance.MotionFuncHandle.mc_set_axis_motion_prm(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, vel_min, maxVel, vel_d, acc, dec, s_time, 1e7);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常");
                return;
            }

            /////////////位置模式////////////////////
            if ((radioButton_posMove.Checked) && (axisTabControl.SelectedTab == pos_and_velTabPage))
            {
                // 0 means relative and 1 means absolute. If neither radio button is checked, the
                // move stays relative.
                ushort run_mode = 0;

                if (radioButton_relative.Checked)
                {
                    run_mode = 0;
                }
                else if (radioButton_absolute.Checked)
                {
                    run_mode = 1;
                }

                Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, run_mode, targetPos);
            }
            ///////速度模式////////////
            else if (radioButton_velMove.Checked && (axisTabControl.SelectedTab == pos_and_velTabPage))
            {
                // Direction is carried by the sign of the speed; for example maximum speed 2000
                // with the second direction entry selected gives -2000.
                int dir = 1;
                if (comboBox_dir.SelectedIndex == 1)
                {
                    dir = -1;
                }

                Global.Instance.MotionFuncHandle.mc_move_vel(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, maxVel * dir);
            }
            ////////////往复模式///////////
            else if (radioButton_reciprocating.Checked && (axisTabControl.SelectedTab == pos_and_velTabPage))
            {
                ushort run_mode = 0;    //0-相对往复，1-绝对往复
                double interval = 0;    //定时时间：单位s
                int cycleCount = 0;     //循环次数
                int targetPos2 = 0;

                if (radioButton_absolute.Checked)   //绝对往复
                {
                    run_mode = 1;
                }

                try
                {
                    interval = Convert.ToDouble(textBox_interval.Text);
                    cycleCount = Convert.ToInt32(textBox_count.Text);
                    // Each cycle is two moves, out and back, so the count is doubled; for example
                    // 3 cycles give 6 moves. A count of zero or less means the loop never runs.
                    cycleCount *= 2;
                    targetPos2 = Convert.ToInt32(textBox_targetPos2.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "数据转换异常");
                    return;
                }

                // Cleared before the worker is queued so that a stop pressed earlier does not end
                // this run at once.
                stopCommand = false;

                // The worker runs on a thread-pool thread and uses the local values parsed above,
                // not the text boxes, so editing the boxes later does not change a run in
                // progress.
                ThreadPool.QueueUserWorkItem((e) =>
                {
                    int count = 1;
                    // Only a successful move decrements cycleCount; polling passes and waits do
                    // not. The loop ends when the moves are used up, when stopCommand is set or
                    // when any card call returns nonzero.
                    while ((cycleCount > 0) && (!stopCommand))
                    {
                        if ((run_mode == 0) && (!stopCommand))      //相对往复
                        {
                            ushort isDone = 0;
                            uint rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref isDone, false);
                            if ((rtVal != 0) || (stopCommand))
                            {
                                break;
                            }

                            if (isDone == 0)
                            {
                                Thread.Sleep(500);
                                continue;
                            }

                            Thread.Sleep((int)(interval * 1000));

                            if (stopCommand)
                            {
                                break;
                            }

                            // Relative reciprocating moves by plus and minus targetPos in turn;
                            // for example 500 gives +500, -500, +500.
                            rtVal = Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, run_mode, targetPos * count);
                            if (rtVal != 0)
                            {
                                break;
                            }
                            else
                            {
                                cycleCount--;
                                count *= -1;    //控制反向
                            }
                        }
                        else if ((run_mode == 1) && (!stopCommand))     //绝对往复
                        {
                            ushort isDone = 0;
                            uint rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref isDone, false);
                            if ((rtVal != 0) || (stopCommand))
                            {
                                break;
                            }

                            if (isDone == 0)
                            {
                                Thread.Sleep(500);
                                continue;
                            }

                            Thread.Sleep((int)(interval * 1000));

                            if (stopCommand)
                            {
                                break;
                            }

                            // Absolute reciprocating visits targetPos on odd moves and targetPos2
                            // on even moves; for example 1000 and 0 give 1000, 0, 1000, 0.
                            rtVal = Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, run_mode, count > 0 ? targetPos : targetPos2);
                            if (rtVal != 0)
                            {
                                break;
                            }
                            else
                            {
                                cycleCount--;
                                count *= -1;    //控制反向
                            }
                        }
                    }
                });
            }
            //执行回零命令
            else if (axisTabControl.SelectedTab == homeTabPage)
            {
                // posMode 0 latches the command position and 1 latches the feedback position.
                // Trigger level 0 is used unless the high-level origin radio button is checked.
                ushort posMode = 0;
                ushort homeMode = 0;
                int dir = 1;
                ushort triggerLevel = 0;
                ushort timeout = 1;
                ushort stopMode = 0;
                double offset = 0;

                if (radioButton_feedbackPos.Checked)    //反馈位置
                {
                    posMode = 1;
                }

                try
                {
                    // The homing mode number is the text before the first '-' in the combo box
                    // text; for example text beginning "3-" gives 3. Text with no number there
                    // throws and is reported.
                    homeMode = Convert.ToUInt16(comboBox_homeMode.Text.Split('-')[0]);

                    if (comboBox_homeDir.SelectedIndex == 1)     //负向回零
                    {
                        dir = -1;
                    }

                    // The stop mode is the selected index of the end-mode combo box, cast to
                    // ushort.
                    stopMode = (ushort)comboBox_home_endMode.SelectedIndex;

                    offset = Convert.ToDouble(textBox_homeOffset.Text);

                    // Parsed as UInt16, so values outside 0 to 65535 throw OverflowException,
                    // which is reported, and homing does not start.
                    timeout = Convert.ToUInt16(textBox_ezCount.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "数据转换异常");
                    return;
                }

                if (radioButton_home_pinHight.Checked)      //原点信号为高电平
                {
                    triggerLevel = 1;
                }

                Global.Instance.MotionFuncHandle.mc_home(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, posMode, homeMode, dir, triggerLevel, timeout, stopMode, offset);
            }
        }

        /// <summary>
        /// The flag is raised before the card stop, so a running test loop cannot send one more
        /// move after the axis is stopped.
        /// </summary>
        private void ButtonStopFunc()
        {
            ushort stopMode = 0;
            double dec = 0;

            stopCommand = true;

            // An emergency stop chosen on the position tab also applies on the homing tab. The
            // homing tab's own choice can only switch to an emergency stop, never back to a
            // decelerating stop.
            if (radioButton_emgStop.Checked)    //暂停模式-急停，无减速度
            {
                stopMode = 1;
            }

            if (axisTabControl.SelectedTab == homeTabPage)
            {
                if (radioButton_home_emgStop.Checked)    //回零暂停模式-急停，无减速度
                {
                    stopMode = 1;
                }
            }

            // The deceleration time comes from the position tab and is replaced by the homing
            // tab's value when that tab is selected.
            try
            {
                dec = Convert.ToDouble(textBox_decTime.Text);
                if (axisTabControl.SelectedTab == homeTabPage)
                {
                    dec = Convert.ToDouble(textBox_home_DecTime.Text);
                }
            }
            catch (Exception ex)
            {
                // A parse failure only shows the message; the stop below is still sent, with dec
                // left at 0 or at the value already parsed.
                MessageBox.Show(ex.Message, "转换异常");
            }

            Global.Instance.MotionFuncHandle.mc_stop_axis(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, stopMode, dec);
        }

        private void ButtonEMGStopFunc()
        {
            stopCommand = true;
            // The emergency stop takes only the card's connection number, not an axis number.
            Global.Instance.MotionFuncHandle.mc_stop_emg_Imd(Global.Instance.AllCardList[objectNo].ConnectNo);
        }

        /// <summary>
        /// Uses the same sign rule as starting a velocity move: the maximum speed box is negated
        /// when the second direction entry is selected. A parse failure shows the message and sends
        /// nothing.
        /// </summary>
        private void ButtonUpdateVelOnline()
        {
            double vel = 0;
            try
            {
                vel = Convert.ToDouble(textBox_maxVel.Text);
                if (comboBox_dir.SelectedIndex == 1)
                {
                    vel *= -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转换异常");
                return;
            }

            Global.Instance.MotionFuncHandle.mc_move_update_vel(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, vel);
        }

        #endregion 按键处理程序
    }
}
