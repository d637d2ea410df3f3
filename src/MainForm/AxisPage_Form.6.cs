/*
 * Drives one axis of a motion card from a docked page. It fills its fields from the card's motion
 * parameters and turns button clicks into calls on Global.Instance.MotionFuncHandle. It also runs
 * repeated test motion on background threads. Every card call uses objectNo, an index into
 * AllCardList and the card tree, together with axisNo. Each repeated-motion loop polls the axis
 * done status, waits an interval and issues the next move until the static stopCommand flag is
 * raised. A status timer is created on load, started only when a connection exists, and stopped
 * and disposed when the page closes, which also removes the page from
 * Global.Instance.FormDirctionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Threading;
using System.Threading.Tasks;

namespace AlviVio.MainForm
{
    public partial class AxisPage_Form : DockContent
    {
        /// <summary>
        /// Index of the card, used both for the card tree's Nodes and for
        /// Global.Instance.AllCardList, so the two lists must stay in the same order.
        /// </summary>
        private int objectNo;
        private UInt16 axisNo;

        private String formText = "";
        /// <summary>
        /// Static, so one flag is shared by every AxisPage_Form and by every thread they start.
        /// Setting it from any page ends all reciprocating and all-axis loops at their next check,
        /// and each start clears it again for all of them.
        /// </summary>
        public static bool stopCommand = false;

        private bool timerStop = true; //线程停止标志.
        /// <summary>
        /// Created on load with a due time of -1 so it stays idle until Change is called; disposed
        /// in AxisPage_Form_FormClosing.
        /// </summary>
        private System.Threading.Timer threadTimer; //线程声明.
        private bool funcRunError = false; //功能开启失败标志.
        private Dictionary<int, Object> paraValue_Dictionary = new Dictionary<int, object>();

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
        /// <summary>
        /// The numbered controls in this group hold the all-axis test settings: textBox9 is the
        /// interval in seconds, textBox14 the target position, textBox10/12/13/16/15/11 the start,
        /// max and stop velocities, the accel and decel times and the S time, and radioButton4
        /// turns the output test off.
        /// </summary>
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

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its child controls together
        /// off-screen, which reduces flicker when the many boxes and pictures repaint.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED.
                return cp;
            }
        }

        /// <summary>
        /// DoubleBuffered is a protected DataGridView property, so it is switched on through
        /// reflection with NonPublic binding to stop the parameter grid flickering.
        /// </summary>
        public AxisPage_Form(int _objectNo,ushort _axisNo)
        {
            InitializeComponent();
            objectNo = _objectNo;
            axisNo = _axisNo;

            //双缓冲.
            dataGridView_axisPara.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance 
            | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView_axisPara, true, null);
        }

        /// <summary>
        /// Builds the tab title from the card's tree node, hides the jog test tab, prepares the
        /// grid and arms the status timer.
        /// </summary>
        private void AxisPage_Form_Load(object sender, EventArgs e)
        {
            //从设备列表树读取 卡信息加载.
            formText = Global.Instance.CardListFormHandle.cardList_treeView.Nodes[objectNo].Text;
            // Example: a node text of "CardA" with axisNo 2 gives the tab title "CardA-轴2".
            formText += "-轴" + axisNo;
            this.TabText = formText;
            //jog这版本暂不启用.
            tabPage2.Parent = null;

            dataGridViewInit();

            //轴卡状态的线程扫描.
            threadTimer = new System.Threading.Timer(new TimerCallback(TimerTick), null, -1, 500);

            // Only a connected session starts the timer at once with a 100 ms period and copies
            // the card's motion parameters into the fields; otherwise the timer never fires and
            // the fields keep their designer values.
            if (MainWindows.isConnect)
            {
                threadTimer.Change(0, 100);
                timerStop = false;
                CardParaSetToForms();
            }
        }

        /// <summary>
        /// Tag must hold a value Convert.ToInt32 accepts, because it is the key under which this
        /// page is stored in FormDirctionary.
        /// </summary>
        private void AxisPage_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerStop = true;
            // A due time of -1 halts further callbacks before the timer is disposed.
            threadTimer.Change(-1, 500);
            threadTimer.Dispose();

            //移除.
            if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
            {
                Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Name, so the case strings must match the menu item
        /// names set in the designer.
        /// </summary>
        private void RightclickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            String name = e.ClickedItem.Name;

            switch (name)
            {
                case "close":
                    if (Global.Instance.FormDirctionary.ContainsKey(Convert.ToInt32(Tag)))
                    {
                        Global.Instance.FormDirctionary.Remove(Convert.ToInt32(Tag));
                    }
                    this.Close();
                    break;

                case "closeAll":
                    // ToArray takes a snapshot first: each Close runs that form's FormClosing,
                    // which removes its own entry, and changing the dictionary while enumerating
                    // it directly would throw.
                    foreach (KeyValuePair<int, DockContent> form in Global.Instance.FormDirctionary.ToArray())
                    {
                        form.Value.Close();
                    }
                    // Clears any entries left behind after every listed form has been asked to
                    // close.
                    Global.Instance.FormDirctionary.Clear();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the axis motion parameters from the card once and writes the same six values into
        /// three groups of boxes: the position tab, the home tab and the all-axis group. The
        /// negative offset value is read but not shown anywhere. The six outputs are start, max and
        /// stop velocity, the accel and decel times and the S time.
        /// </summary>
        private void CardParaSetToForms()
        {
            double matv = 0;
            double mavel = 0;
            double midv = 0;
            double macc = 0;
            double mdec = 0;
            double msersramp = 0;
            double mneg_offset_pos = 0;

            Global.Instance.MotionFuncHandle.
                mc_get_axis_motion_prm(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                                       ref matv, ref mavel, ref midv, ref macc, ref mdec, ref msersramp,
                                       ref mneg_offset_pos);

            //Start速度.
            textBox_startVel.Text = matv.ToString();
            //最大速度.
            textBox_maxVel.Text = mavel.ToString();
            //停止速度.
            textBox_stopVel.Text = midv.ToString();
            //加速时间.
            textBox_accTime.Text = macc.ToString();
            //减速时间.
            textBox_decTime.Text = mdec.ToString();
            //s曲线时间.
            textBox_sTime.Text = msersramp.ToString();

            //home Start速度.
            textBox_homeStartVel.Text = matv.ToString();
            //home最大速度.
            textBox_homeMaxVel.Text = mavel.ToString();
            //home停止速度.
            textBox_homeStopVel.Text = midv.ToString();
            //home加速时间.
            textBox_home_AccTime.Text = macc.ToString();
            //home减速时间.
            textBox_home_DecTime.Text = mdec.ToString();
            //home s曲线时间.
            textBox_homeSTime.Text = msersramp.ToString();

            //组2.
            textBox10.Text = matv.ToString();
            // These box-to-parameter pairings must stay the same as the ones
            // ButtonAllAxisStartClick reads back.
            textBox12.Text = mavel.ToString();
            textBox13.Text = midv.ToString();
            textBox16.Text = macc.ToString();
            textBox15.Text = mdec.ToString();
            textBox11.Text = msersramp.ToString();
        }

        /// <summary>
        /// One handler serves all run-mode and relative/absolute radio buttons and dispatches on
        /// the sender's Name. textBox_targetPos2 is enabled only for reciprocating motion in
        /// absolute mode, because relative reciprocation moves by ±targetPos while absolute
        /// reciprocation alternates between the two target boxes.
        /// </summary>
        private void radioButton_runChanged_CheckedChanged(object sender, EventArgs e)
        {
            String name = (sender as RadioButton).Name;

            switch (name)
            {
                case "radioButton_posMove":
                    textBox_targetPos.Enabled = true;
                    groupBox_reciprocating.Enabled = false;
                    break;
                case "radioButton_velMove":
                    // Velocity moves take no target, so the position box is disabled.
                    textBox_targetPos.Enabled = false;
                    groupBox_reciprocating.Enabled = false;
                    break;
                case "radioButton_reciprocating":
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

                // These two cases change only the second target box, and only while reciprocating
                // mode is selected.
                case "radioButton_relative":
                    if (radioButton_reciprocating.Checked)
                    {
                        textBox_targetPos2.Enabled = false;
                    }

                    break;

                case "radioButton_absolute":
                    if (radioButton_reciprocating.Checked)
                    {
                        textBox_targetPos2.Enabled = true;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Switching to the parameter tab calls paraGet_FromCard for this axis each time, so the
        /// grid is reloaded on every visit.
        /// </summary>
        private void axisTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            //para 界面切换.
            if (axisTabControl.SelectedTab == parameterTabPage)
            {
                paraGet_FromCard(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo);
            }
        }

        /// <summary>
        /// Routes every button by its designer Name, so renaming a button in the designer silently
        /// disconnects it.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            string name = (sender as Button).Name;
            switch (name)
            {
                case "button_Start":
                    ButtonStartFunc();
                    break;

                case "button_Stop":
                    ButtonStopFunc();
                    break;

                case "button_emgStop":
                    ButtonEMGStopFunc();
                    break;
                case "button_onlineVel":
                    ButtonUpdateVelOnline();
                    break;
                case "button_onlinePos":
                    ButtonUpdatePosOnlie();
                    break;
                case "button_posClean":
                    ButtonPosClean();
                    break;
                //////////                  
                case "button_axisEnable":
                    ButtonAxisEnable();
                    break;
                case "button_erc":
                    ButtonErcClick();
                    break;
                case "button_Sevon":
                    ButtonServonClick();
                    break;
                //////////   
                case "button_upload":
                    // The upload button calls paraSet_ToCard and the download button calls
                    // paraGet_FromCard, each for this form's axis only.
                    paraSet_ToCard(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo);
                    break;

                case "button_download":
                    paraGet_FromCard(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo);
                    break;

                case "button_export":
                    MessageBox.Show("升级中!", "提示");
                    break;

                case "button_import":
                    MessageBox.Show("升级中!", "提示");
                    break;

                case "button_configAllAxis":
                    // Calls paraSet_ToCard for every axis index from 0 to AxisNum - 1 on this
                    // card, not just this form's axis.
                    for (UInt16 i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                    {
                        paraSet_ToCard(Global.Instance.AllCardList[objectNo].ConnectNo, i);
                    }
                    break;

                case "button_allAxisStart":
                    ButtonAllAxisStartClick();
                    break;

                case "button_allAxisStop":
                    // Only raises the shared flag and sends nothing to the card, so the loops stop
                    // issuing new moves while a move already under way is left to finish.
                    stopCommand = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Parses all seven all-axis boxes before any card call, so a bad entry shows a message and
        /// changes nothing. It then writes the same motion parameters to every axis of the card and
        /// starts one task per axis running ThreadProc.
        /// </summary>
        private void ButtonAllAxisStartClick()
        {
            bool outputTest = false;

            Int32 targetPos = 0;
            double interval = 0;

            try
            {
                //param.
                targetPos = Convert.ToInt32(textBox14.Text);
                double matv = Convert.ToDouble(textBox10.Text);
                double mavel = Convert.ToDouble(textBox12.Text);
                double midv = Convert.ToDouble(textBox13.Text);
                double macc = Convert.ToDouble(textBox16.Text);
                double mdec = Convert.ToDouble(textBox15.Text);
                double msersramp = Convert.ToDouble(textBox11.Text);
                interval = Convert.ToDouble(textBox9.Text);

                // Return values of the parameter calls are not checked; the tasks start even if
                // one axis rejected its parameters.
                for (UInt16 i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    Global.Instance.MotionFuncHandle.
                         mc_set_axis_motion_prm(Global.Instance.AllCardList[objectNo].ConnectNo, i,
                                                matv, mavel, midv,
                                                macc, mdec, msersramp, 1e7);
                }

                // The output test is on by default and off only when radioButton4 is checked.
                outputTest = true;
                if (radioButton4.Checked)
                {
                    outputTest = false;
                }

                // Cleared before any task starts; otherwise each new ThreadProc would see a stale
                // stop from an earlier run and exit at once.
                stopCommand = false;

                for (UInt16 i = 0; i < Global.Instance.AllCardList[objectNo].AxisNum; i++)
                {
                    // A for-loop variable is one variable shared by all iterations, so each lambda
                    // gets its own copy; without it the tasks could all read the final value of i.
                    UInt16 threadAxis = i;
                    Task taskA = new Task(() => { ThreadProc(objectNo, threadAxis, targetPos, interval, outputTest); });
                    taskA.Start();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常");
            }
        }

        /// <summary>
        /// Runs one axis back and forth until stopCommand is set or a card call returns nonzero. It
        /// waits for the axis to report done, sleeps for the interval and then issues a move with
        /// mode 0 of ±_targetPos. Example: _targetPos 5000 and _interval 0.5 give a wait until
        /// done, 500 ms of rest, +5000, then the same wait and -5000, and so on.
        /// </summary>
        static private void ThreadProc(int _objectNo, ushort _axisNo, Int32 _targetPos, double _interval, bool _outputTest)
        {
            Int32 direction = 1; // 1:+ -1:-
            uint rtVal = 0; //function run status.
            UInt16 axisNo = _axisNo;

            while (!stopCommand) //试验停止命令.
            {
                if (!stopCommand)
                {
                    UInt16 move_done = 0;

                    // The axis must report done even before the first move, so a test started
                    // while the axis is moving waits for it to stop.
                    rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[_objectNo].ConnectNo, axisNo, ref move_done,false);
                    if (rtVal != 0 || stopCommand)
                    {
                        break;
                    }

                    //wait motion is done. 
                    if (move_done == 0)
                    {
                        // Any move_done value other than 0 counts as finished; while it stays 0
                        // the loop polls every 500 ms and rechecks the stop flag each time.
                        Thread.Sleep(500); //轮询间隔.
                        continue;
                    }

                    // The interval is in seconds and truncated to whole milliseconds, so 0.25
                    // gives 250 ms.
                    Thread.Sleep((int)(_interval * 1000));

                    // Checked again after the rest, so a stop raised during the sleep prevents one
                    // more move.
                    if (!stopCommand)
                    {
                        rtVal = Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[_objectNo].ConnectNo, axisNo, 0, (_targetPos * direction));
                        if (rtVal != 0)
                        {
                            break;
                        }

                        //output test signal.
                        if (_outputTest)
                        {
                            // Port 0 gets 0x00 on the positive leg and 0xFFFFFFFF on the negative
                            // leg. Any failed write ends the thread, through either return or
                            // break.
                            if (direction == 1)
                            {
                                rtVal = Global.Instance.MotionFuncHandle.mc_set_outio_port(Global.Instance.AllCardList[_objectNo].ConnectNo, 0, 0x00);
                                if (rtVal != 0)
                                {
                                    return;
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

                        // The sign flips only after a successful move, so the next leg reverses
                        // the one just issued.
                        direction = direction * (-1);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the motion parameters from the selected tab to the card, then starts the mode
        /// chosen by the radio buttons. On the home tab it uses the home-tab values and runs
        /// homing. textBox_targetPos is parsed in both cases, so a bad entry there also blocks
        /// homing. On the parameter tab only the position-tab parameters are written and no motion
        /// starts.
        /// </summary>
        private void ButtonStartFunc()
        {
            Int32 targetPos = 0;
            double MAXVEL = 0;

            try
            {
                //param.
                if (axisTabControl.SelectedTab == homeTabPage)
                {
                    targetPos = Convert.ToInt32(textBox_targetPos.Text);
                    double homeStartVel = Convert.ToDouble(textBox_homeStartVel.Text);
                    MAXVEL = Convert.ToDouble(textBox_homeMaxVel.Text);
                    double homeStopVel = Convert.ToDouble(textBox_homeStopVel.Text);
                    double homeAcctime = Convert.ToDouble(textBox_home_AccTime.Text);
                    double homeDecTime = Convert.ToDouble(textBox_home_DecTime.Text);
                    double homeS = Convert.ToDouble(textBox_homeSTime.Text);

                    Global.Instance.MotionFuncHandle.
                        mc_set_axis_motion_prm(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                                               homeStartVel, MAXVEL, homeStopVel,
                                               homeAcctime, homeDecTime, homeS, 1e7);
                }
                else
                {
                    targetPos = Convert.ToInt32(textBox_targetPos.Text);
                    double startVel = Convert.ToDouble(textBox_startVel.Text);
                    MAXVEL = Convert.ToDouble(textBox_maxVel.Text);
                    double stopVel = Convert.ToDouble(textBox_stopVel.Text);
                    double acctime = Convert.ToDouble(textBox_accTime.Text);
                    double decTime = Convert.ToDouble(textBox_decTime.Text);
                    double s = Convert.ToDouble(textBox_sTime.Text);

                    Global.Instance.MotionFuncHandle.
                        mc_set_axis_motion_prm(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo,
                                               startVel, MAXVEL, stopVel,
                                               acctime, decTime, s, 1e7);
                }
            }
            catch (Exception ex)
            {
                // A parse failure returns before any card call, because every box is converted
                // before mc_set_axis_motion_prm runs.
                MessageBox.Show(ex.Message, "异常");
                return;
            }

            //mode judge.
            //mode 1.
            if (radioButton_posMove.Checked
                && axisTabControl.SelectedTab == pos_and_velTabPage)
            {
                // Defaults to 0; if neither relative nor absolute is checked the move is sent with
                // mode 0.
                UInt16 run_mode = 0;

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
            //mode 2.
            else if (radioButton_velMove.Checked && axisTabControl.SelectedTab == pos_and_velTabPage)
            {
                // Direction index 1 negates the max velocity, so the sign of the velocity passed
                // to mc_move_vel sets the direction, e.g. 200 becomes -200.
                int sign = 1;
                if (comboBox_dir.SelectedIndex == 1)
                {
                    sign = -1;
                }

                Global.Instance.MotionFuncHandle.mc_move_vel(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, MAXVEL * sign);
            }
            //mode 3 
            else if (radioButton_reciprocating.Checked && axisTabControl.SelectedTab == pos_and_velTabPage)
            {
                // The reciprocation loop runs on a pool thread and captures these locals, so
                // cycleCount is counted down there and not on the UI thread.
                UInt16 run_mode = 0;
                double interval = 0;
                int cycleCount = 0;
                int targetPos2 = 0;

                if (radioButton_absolute.Checked)
                {
                    run_mode = 1;
                }

                //reciprocating param.
                try
                {
                    // All three boxes are parsed even if targetPos2 is disabled, so its text must
                    // still be a valid integer. The motion parameters have already been written to
                    // the card before this point.
                    interval = Convert.ToDouble(textBox_interval.Text);
                    cycleCount = Convert.ToInt32(textBox_count.Text);
                    // Each cycle is two moves: a count of 3 gives 6 moves, and in relative mode
                    // with targetPos 1000 they run +1000, -1000 three times and end at the start
                    // point.
                    cycleCount = cycleCount * 2; // 往返运动.
                    targetPos2 = Convert.ToInt32(textBox_targetPos2.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "数据转换异常");
                    return;
                }

                // Cleared just before the loop so a stop from an earlier run does not end this one
                // immediately; any page or the all-axis test can still set it mid-run.
                stopCommand = false;

                //定位完成查询优化.单独线程.
                ThreadPool.QueueUserWorkItem(
                    delegate
                    {
                        // tempCount alternates between 1 and -1. In relative mode it sets the sign
                        // of targetPos, and in absolute mode it picks targetPos when positive and
                        // targetPos2 when negative.
                        int tempCount = 1;

                        // Both branches poll the done status every 500 ms, rest for the interval
                        // once the axis is done and then issue one move; any nonzero return code
                        // ends the loop.
                        while (cycleCount > 0 && !stopCommand)//试验停止命令以及结束次数.
                        {
                            if (run_mode == 0 && !stopCommand)
                            {
                                UInt16 move_done = 0;
                                uint rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref move_done, false);

                                if (rtVal != 0 || stopCommand)
                                {
                                    break;
                                }

                                //wait motion is done. 
                                if (move_done == 0)
                                {
                                    Thread.Sleep(500);
                                    continue;
                                }

                                Thread.Sleep((int)(interval * 1000));

                                if (!stopCommand)
                                {
                                    rtVal = Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, run_mode, (targetPos * tempCount));
                                    if (rtVal != 0)
                                    {
                                        break;
                                    }

                                    // The count and the sign change only after a successful move,
                                    // so a stop during the rest does not use up a cycle.
                                    cycleCount--;
                                    tempCount *= -1;
                                }
                            }
                            else if (run_mode == 1 && !stopCommand)
                            {
                                UInt16 move_done = 0;

                                uint rtVal = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref move_done, false);
                                if (rtVal != 0 || stopCommand)
                                {
                                    break;
                                }

                                //wait motion is done. 
                                if (move_done == 0)
                                {
                                    Thread.Sleep(500);
                                    continue;
                                }

                                Thread.Sleep((int)(interval * 1000));

                                if (!stopCommand)
                                {
                                    // Example: targetPos 1000 and targetPos2 -500 in absolute mode
                                    // give moves to 1000, -500, 1000, -500 until cycleCount
                                    // reaches 0.
                                    rtVal = Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, run_mode, (tempCount > 0) ? targetPos : targetPos2);
                                    if (rtVal != 0)
                                    {
                                        break;
                                    }

                                    cycleCount--;
                                    tempCount *= -1;
                                }
                            }
                        }
                    }
                );
            }
            //mode 4.
            else if (axisTabControl.SelectedTab == homeTabPage)
            {
                // Homing parameters are taken from the home tab. Latch flag 1 means the
                // feedback-position radio button is checked, and pin logic 1 means the high-level
                // radio button is checked.
                UInt16 mode = 0;//回原点模式.
                int dir2 = 1;// 回原点方向
                UInt16 ez_count = 1;//回原点信号数

                UInt16 usehomeLatchFlag = 0;//回原点返回值要做成 选项.
                UInt16 homePinlogic = 0;
                UInt16 after_home = 0;
                double offset = 0;

                //get mode.
                if (radioButton_feedbackPos.Checked)
                {
                    usehomeLatchFlag = 1;
                }

                // The mode number is the text before the first '-' in the combo box, so "3-…"
                // gives 3. Direction index 1 gives -1, and the end mode is the combo's selected
                // index. Any failed conversion shows a message and skips mc_home.
                try
                {
                    //get mode#.
                    mode = Convert.ToUInt16(comboBox_homeMode.Text.Split('-')[0]);

                    //get dir.
                    if (comboBox_homeDir.SelectedIndex == 1)
                    {
                        dir2 = -1;
                    }

                    //get end mode.
                    after_home = (UInt16)comboBox_home_endMode.SelectedIndex;

                    //get offset.
                    offset = Convert.ToDouble(textBox_homeOffset.Text);

                    //get ez count.
                    ez_count = Convert.ToUInt16(textBox_ezCount.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "数据转换异常");
                    return;
                }

                //get home pin logic.
                if (radioButton_home_pinHight.Checked)
                {
                    homePinlogic = 1;
                }

                //function.
                Global.Instance.MotionFuncHandle.
                    mc_home(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, usehomeLatchFlag,
                            mode, dir2, homePinlogic, ez_count, after_home, offset);
            }
        }

        /// <summary>
        /// Raises the shared stop flag, which also ends every background motion loop on all pages,
        /// then sends mc_stop_axis for this axis. The emergency flag is set if the position-tab
        /// emergency button is checked, and on the home tab also if the home emergency button is
        /// checked.
        /// </summary>
        private void ButtonStopFunc()
        {
            UInt16 emgFlag = 0;
            double time = 0;

            //当前已经停止.
            stopCommand = true;

            //停止模式选择.
            if (radioButton_emgStop.Checked)
            {
                emgFlag = 1;
            }

            if (axisTabControl.SelectedTab == homeTabPage)
            {
                if (radioButton_home_emgStop.Checked)
                {
                    emgFlag = 1;
                }
            }

            // The position-tab decel time is read first and replaced by the home decel time on the
            // home tab. If a conversion fails the message appears but the stop is still sent, with
            // 0 or the value already parsed; for example, a valid 0.1 followed by a bad home entry
            // stops with 0.1.
            try
            {
                time = Convert.ToDouble(textBox_decTime.Text);

                if (axisTabControl.SelectedTab == homeTabPage)
                {
                    time = Convert.ToDouble(textBox_home_DecTime.Text);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "转换异常");
            }

            Global.Instance.MotionFuncHandle.mc_stop_axis(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, emgFlag, time);
        }

        /// <summary>
        /// Raises the shared stop flag and calls mc_stop_emg_Imd with only the card's connection
        /// number, so no axis number is passed.
        /// </summary>
        private void ButtonEMGStopFunc()
        {
            stopCommand = true;

            Global.Instance.MotionFuncHandle.mc_stop_emg_Imd(Global.Instance.AllCardList[objectNo].ConnectNo);
        }

        /// <summary>
        /// Sends the max velocity from the position tab, negated when direction index 1 is
        /// selected, as a new velocity for the running axis.
        /// </summary>
        private void ButtonUpdateVelOnline()
        {
            double MAXVEL = 0;

            try
            {
                MAXVEL = Convert.ToDouble(textBox_maxVel.Text);

                if (comboBox_dir.SelectedIndex == 1)
                {
                    MAXVEL = MAXVEL * (-1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转换异常");
                return;
            }

            Global.Instance.MotionFuncHandle.mc_move_update_vel(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, MAXVEL);
        }

        /// <summary>
        /// Sends the position-tab target to mc_move_pos with mode value 1. An unparsable target
        /// shows a message and sends nothing.
        /// </summary>
        private void ButtonUpdatePosOnlie()
        {
            Int32 targetPos = 0;

            try
            {
                targetPos = Convert.ToInt32(textBox_targetPos.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转换异常");
                return;
            }

            UInt16 relativeMode = 1;

            Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, relativeMode, targetPos);
        }

        /// <summary>
        /// Sets this axis's command position to 0 through mc_set_axis_cmd_pos.
        /// </summary>
        private void ButtonPosClean()
        {
            Global.Instance.MotionFuncHandle.mc_set_axis_cmd_pos(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 0);
        }
    }
}
