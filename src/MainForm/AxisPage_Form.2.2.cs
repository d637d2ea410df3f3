/*
 * Drives one axis of a motion card from a form page: button handlers send power, servo-on, ERC,
 * jog and stop commands, and a timer callback reads the axis status back and paints it. Every card
 * call addresses the same axis through Global.Instance.AllCardList[objectNo].ConnectNo and axisNo.
 * TimerTick runs two polling readers in turn, and each hands the values it read to a UI method
 * through Invoke. A nonzero return code goes to StopTimer, which sets timerStop and halts the
 * timer. The toggle buttons keep no state of their own: they choose what to send by sampling the
 * indicator image that the last IO refresh painted, so they depend on that refresh having run.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using AlviVio.Properties;

namespace AlviVio.MainForm
{
    public partial class AxisPage_Form
    {
        #region Variable/Function

        #region Run Button Events 
        //轴使能按钮响应
        private void ButtonAxisEnable()
        {
            // The command is chosen from the indicator's colour: the pixel at (10, 10) of the
            // current image is compared with the same pixel of the red resource.
            // UpdateAxisSpecialIoUI paints this box red when the axis is not powered, so red sends
            // 1 to power on and any other colour sends 0. The image must be a Bitmap of at least
            // 11 by 11 pixels for the cast and GetPixel to succeed.
            if (((System.Drawing.Bitmap)(this.pictureBox_axisEnable.Image)).GetPixel(10, 10) == Resources.red.GetPixel(10, 10))
            {
                Global.Instance.MotionFuncHandle.mc_power(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 1);
            }
            else
            {
                Global.Instance.MotionFuncHandle.mc_power(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 0);
            }
        }

        //sevon按钮响应
        private void ButtonServonClick()
        {
            // Here red means the timer last read output 0 of this axis as 1, so a click writes 0
            // to that output, and otherwise it writes 1. The button toggles against the last
            // polled state, which is the opposite sense from the enable button, where red means
            // off.
            if (((System.Drawing.Bitmap)(this.pictureBox_sevon.Image)).GetPixel(10, 10) == Resources.red.GetPixel(10, 10))
            {
                Global.Instance.MotionFuncHandle.mc_set_axis_out_io(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 0, 0);
            }
            else
            {
                Global.Instance.MotionFuncHandle.mc_set_axis_out_io(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 0, 1);
            }
        }

        //ERC按钮响应
        private void ButtonErcClick()
        {
            // Works like the servo-on toggle, but on output index 1, the output whose state the IO
            // refresh shows on the ERC indicator: red (last read as 1) writes 0, otherwise 1.
            if (((System.Drawing.Bitmap)(this.pictureBox_erc.Image)).GetPixel(10, 10) == Resources.red.GetPixel(10, 10))
            {
                Global.Instance.MotionFuncHandle.mc_set_axis_out_io(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 1, 0);
            }
            else
            {
                Global.Instance.MotionFuncHandle.mc_set_axis_out_io(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 1, 1);
            }
        }

        //手工运动Jog按钮鼠标按下的响应
        private void button_jog_MouseDown(object sender, MouseEventArgs e)
        {
            // Both jog buttons share this handler and are told apart by control name; if the
            // sender is not a Button, the cast yields null and the Name access throws.
            string name = (sender as Button).Name;
            // Only the left mouse button starts a move, which matches the MouseUp handler, so a
            // jog started here is also stopped there.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                double startVel = 0; double maxVel = 0; double stopVel = 0; double accTime = 0; double decTime = 0; double sTime = 0;

                try
                {
                    startVel = Convert.ToDouble(textBox_startVel.Text);
                    maxVel = Convert.ToDouble(textBox_maxVel.Text);
                    stopVel = Convert.ToDouble(textBox_stopVel.Text);
                    accTime = Convert.ToDouble(textBox_accTime.Text);
                    decTime = Convert.ToDouble(textBox_decTime.Text);
                    sTime = Convert.ToDouble(textBox_sTime.Text);
                }
                catch (Exception ex)
                {
                    // After any parse failure no motion command is sent, because the method
                    // returns before reaching the jog branches.
                    MessageBox.Show(ex.Message, "转换异常");
                    return;
                }

                // The card receives the arguments in the order start, stop, max velocity, then
                // acceleration, deceleration and S time, which differs from the order the boxes
                // are read above. The final constant is passed unchanged in both directions.
                if (name == "button_jogP")
                {
                    Global.Instance.MotionFuncHandle.mc_move_velocity(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, startVel, stopVel, maxVel, accTime, decTime, sTime, 10000000);
                }
                else if (name == "button_jogN")
                {
                    // Negative jog reuses the same profile and only flips the sign of the maximum
                    // velocity: a max of 50 becomes -50, while start and stop velocities stay
                    // positive. A button name that matches neither branch sends nothing.
                    Global.Instance.MotionFuncHandle.mc_move_velocity(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, startVel, stopVel, maxVel * -1, accTime, decTime, sTime, 10000000);
                }
            }
        }

        //手工运动Jog按钮鼠标抬起的响应
        private void button_jog_MouseUp(object sender, MouseEventArgs e)
        {
            string name = (sender as Button).Name;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ushort stopMode = 0;
                // Stop mode stays 0 unless the emergency-stop radio button is checked, in which
                // case 1 is sent.
                if (radioButton_emgStop.Checked)
                {
                    stopMode = 1;
                }
                // Only the deceleration time is read again on release, so editing that box while
                // the button is held changes how the move stops.
                double decTime = 0;
                try
                {
                    decTime = Convert.ToDouble(textBox_decTime.Text);
                }
                catch (Exception ex)
                {
                    // Unlike MouseDown, a parse failure does not return here: the message is shown
                    // and the stop below is still sent, with decTime left at 0.
                    MessageBox.Show(ex.Message, "转换异常");
                }

                // Releasing the button is what ends a jog started by MouseDown.
                Global.Instance.MotionFuncHandle.mc_stop_axis(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, stopMode, decTime);
            }
        }

        //定时器下的错误提示
        #region 函数说明
        /// <summary>
        /// 定时器下的错误提示
        /// </summary>
        /// <param name="_functionName">提示的函数名称</param>
        /// <param name="_errorCode">错误码</param>
        #endregion
        private void StopTimer(string _functionName, uint _errorCode)
        {
            // The flag is set before the timer is changed and before the message box appears. The
            // polling readers test it after each card call and before their UI Invoke, so once it
            // is set they stop reporting errors and skip painting.
            timerStop = true;
            // A due time of Timeout.Infinite stops further callbacks of the threading timer; the
            // 500 period has no effect while the due time is infinite.
            threadTimer.Change(Timeout.Infinite, 500);
            // Invoke waits for this method to finish, so the polling thread that reported the
            // error stays blocked until the user closes this box.
            MessageBox.Show(_functionName + "函数返回值错误！" + _errorCode + "\r\n" + "单轴实时状态更新关闭", "提示");
        }

        //定时器更新轴实时状态状态
        #region 函数说明
        /// <summary>
        /// 定时器更新轴实时状态状态
        /// </summary>
        #endregion
        private void UpdateAxisStateUI(double _cmdPos, double _feedBackPos, double _currentVel, ushort _checkDoneState, ushort _axisMachineState, ushort _runMode, uint _stopReason, ushort _homeResult)
        {
            // Runs on the UI thread through Invoke from Timer_UpdateAxisState; the numbers are
            // shown with default ToString formatting.
            textBox_commandPos.Text = _cmdPos.ToString();
            textBox_feedbackPos.Text = _feedBackPos.ToString();
            textBox_curSpeed.Text = _currentVel.ToString();

            // Each switch maps a raw code from the card to a label by comparing it with the enum
            // values cast to the same type. Codes not listed fall to the default case.
            switch (_checkDoneState)
            {
                case (ushort)RUN_STATE.RUN_STATE_RUNNING: textBox_runState.Text = "运行中"; break;
                case (ushort)RUN_STATE.RUN_STATE_DONE: textBox_runState.Text = "空闲"; break;
                default: textBox_runState.Text = "未定义"; break;
            }

            switch (_axisMachineState)
            {
                case (ushort)MACHINE_STATE.MACHINE_STATE_MOVING: textBox_stateMachine.Text = "轴运动中"; break;
                case (ushort)MACHINE_STATE.MACHINE_STATE_WAITING: textBox_stateMachine.Text = "轴等待运动中"; break;
                case (ushort)MACHINE_STATE.MACHINE_STATE_402_LIMIT: textBox_stateMachine.Text = "402轴限位"; break;
                case (ushort)MACHINE_STATE.MACHINE_STATE_PAUSED: textBox_stateMachine.Text = "轴暂停中"; break;
                case (ushort)MACHINE_STATE.MACHINE_STATE_STOPPING: textBox_stateMachine.Text = "轴停止过程中"; break;
                case (ushort)MACHINE_STATE.MACHINE_STATE_POWER_OFF: textBox_stateMachine.Text = "轴未使能"; break;
                case (ushort)MACHINE_STATE.MACHINE_STATE_NOT_EXIST: textBox_stateMachine.Text = "轴不存在"; break;
                default: textBox_stateMachine.Text = "未定义"; break;
            }

            switch (_runMode)
            {
                case (ushort)RUN_MODE.AXIS_RUN_NONE: textBox_runMode.Text = "轴空闲"; break;
                case (ushort)RUN_MODE.AXIS_RUN_POINT_MOVE: textBox_runMode.Text = "点运动"; break;
                case (ushort)RUN_MODE.AXIS_RUN_VELOCITY: textBox_runMode.Text = "速度控制运动"; break;
                case (ushort)RUN_MODE.AXIS_RUN_HOME_MOVE: textBox_runMode.Text = "回零运动"; break;
                case (ushort)RUN_MODE.AXIS_RUN_JOG_MOVE: textBox_runMode.Text = "手脉跟随运动"; break;
                case (ushort)RUN_MODE.AXIS_RUN_SIN_MOVE: textBox_runMode.Text = "正弦振荡曲线模式"; break;
                case (ushort)RUN_MODE.AXIS_ON_PT_MOVE: textBox_runMode.Text = "Axis_PT_Move"; break;
                case (ushort)RUN_MODE.AXIS_ON_PVT_MOVE: textBox_runMode.Text = "Axis_PVT_Move"; break;
                case (ushort)RUN_MODE.INTER_RUN_LINE: textBox_runMode.Text = "直线插补"; break;
                case (ushort)RUN_MODE.INTER_RUN_ARC: textBox_runMode.Text = "圆弧插补"; break;
                case (ushort)RUN_MODE.INTER_RUN_ELLIPSE: textBox_runMode.Text = "椭圆插补"; break;
                case (ushort)RUN_MODE.INTER_RUN_SPIRAL: textBox_runMode.Text = "螺旋线插补"; break;
                case (ushort)RUN_MODE.INTER_RUN_CONTINUE: textBox_runMode.Text = "连续插补"; break;
                case (ushort)RUN_MODE.INTER_RUN_LOOKAHEAD: textBox_runMode.Text = "前瞻插补"; break;
                case (ushort)RUN_MODE.AXIS_RUN_FOLLOW: textBox_runMode.Text = "五轴+法向跟随"; break;
                default: textBox_runMode.Text = "未定义"; break;
            }

            // Stop reasons arrive as uint, so these cases cast to uint. The decelerating and
            // immediate area-limit reasons show the same label.
            switch (_stopReason)
            {
                case (uint)STOP_REASON.STOP_REASON_NORMAL: textBox_stopReason.Text = "运动正常停止"; break;
                case (uint)STOP_REASON.STOP_REASON_CMD_DEC: textBox_stopReason.Text = "调用指令减速停止"; break;
                case (uint)STOP_REASON.STOP_REASON_ALM_DEC: textBox_stopReason.Text = "Alarm信号减速停止"; break;
                case (uint)STOP_REASON.STOP_REASON_LIMIT_POS_DEC: textBox_stopReason.Text = "硬件正限位减速停止"; break;
                case (uint)STOP_REASON.STOP_REASON_LIMIT_NAG_DEC: textBox_stopReason.Text = "硬件负限位减速停止"; break;
                case (uint)STOP_REASON.STOP_REASON_SOFT_LIMIT_POS_DEC: textBox_stopReason.Text = "软件正限位减速停止"; break;
                case (uint)STOP_REASON.STOP_REASON_SOFT_LIMIT_NAG_DEC: textBox_stopReason.Text = "软件负限位减速停止"; break;
                case (uint)STOP_REASON.STOP_REASON_ARES_DEC: textBox_stopReason.Text = "区域限位引起停止运动"; break;
                case (uint)STOP_REASON.STOP_REASON_IO_DEC: textBox_stopReason.Text = "IO触发减速停止"; break;
                case (uint)STOP_REASON.STOP_REASON_DEC_PAUSE: textBox_stopReason.Text = "减速暂停"; break;
                case (uint)STOP_REASON.STOP_REASON_EMG_IMM: textBox_stopReason.Text = "emg信号立即停止"; break;
                case (uint)STOP_REASON.STOP_REASON_CMD_IMM: textBox_stopReason.Text = "调用指令立即停止"; break;
                case (uint)STOP_REASON.STOP_REASON_ALM_IMM: textBox_stopReason.Text = "Alarm信号立即停止"; break;
                case (uint)STOP_REASON.STOP_REASON_LIMIT_POS_IMM: textBox_stopReason.Text = "硬件正限位立即停止"; break;
                case (uint)STOP_REASON.STOP_REASON_LIMIT_NAG_IMM: textBox_stopReason.Text = "硬件负限位立即停止"; break;
                case (uint)STOP_REASON.STOP_REASON_SOFT_LIMIT_POS_IMM: textBox_stopReason.Text = "软件正限位立即停止"; break;
                case (uint)STOP_REASON.STOP_REASON_SOFT_LIMIT_NAG_IMM: textBox_stopReason.Text = "软件负限位立即停止"; break;
                case (uint)STOP_REASON.STOP_REASON_ARES_IMM: textBox_stopReason.Text = "区域限位引起停止运动"; break;
                case (uint)STOP_REASON.STOP_REASON_IO_IMM: textBox_stopReason.Text = "IO触发立即停止"; break;
                case (uint)STOP_REASON.STOP_REASON_SV_OFF: textBox_stopReason.Text = "运动中，掉使能"; break;
                case (uint)STOP_REASON.STOP_REASON_MOTION_ERR: textBox_stopReason.Text = "运动过大，异常停止"; break;
                // Unlike the first three switches, an unknown stop reason shows its raw number: an
                // unlisted code of 99 appears as "99" rather than a generic label.
                default: textBox_stopReason.Text =_stopReason.ToString(); break;
            }

            switch (_homeResult)
            {
                case (ushort)AXIS_HOME_EVENT.AXIS_HOME_EVENT_NONE: textBox_homeResult.Text = "回零未完成"; break;
                case (ushort)AXIS_HOME_EVENT.AXIS_HOME_EVENT_SUCCESS: textBox_homeResult.Text = "回零完成"; break;
                case (ushort)AXIS_HOME_EVENT.AXIS_HOME_EVENT_NO_ORG: textBox_homeResult.Text = "回零出错，没有原点信号"; break;
                case (ushort)AXIS_HOME_EVENT.AXIS_HOME_EVENT_DOUBLE_ORG: textBox_homeResult.Text = "回零中发现两个原点信号"; break;
                case (ushort)AXIS_HOME_EVENT.AXIS_HOME_EVENT_NO_EZ: textBox_homeResult.Text = "回零中没有发现EZ信号"; break;
                case (ushort)AXIS_HOME_EVENT.AXIS_HOME_EVENT_DIR_ERR: textBox_homeResult.Text = "回零配置的方向错误"; break;
                case (ushort)AXIS_HOME_EVENT.AXIS_HOME_EVENT_LIMIT: textBox_homeResult.Text = "回零过程限位停止"; break;
                case (ushort)AXIS_HOME_EVENT.AXIS_HOME_EVENT_STOP: textBox_homeResult.Text = "回零外部停止"; break;
                // An unknown home result likewise shows its raw code.
                default: textBox_homeResult.Text = _homeResult.ToString(); break;
            }
        }

        //定时器更新轴专用IO状态
        #region 函数说明
        /// <summary>
        /// 定时器更新轴专用IO状态
        /// </summary>
        #endregion
        private void UpdateAxisSpecialIoUI(bool _powerOn, uint _specialIO, bool _servon, bool _erc)
        {
            // Runs on the UI thread through Invoke from Timer_UpdateIOState. Green means powered,
            // and the button then offers to disable; red means not powered, which is the colour
            // ButtonAxisEnable tests before it sends a power-on.
            if (_powerOn)
            {
                this.pictureBox_axisEnable.Image = Resources.green;
                this.button_axisEnable.Text = "轴禁止";
            }
            else
            {
                this.pictureBox_axisEnable.Image = Resources.red;
                this.button_axisEnable.Text = "轴使能";
            }
            // Each input indicator reads one bit of the card's special IO word, red when the bit
            // is set and green when it is clear. Only bits 0 to 3, 5, 6, 9 and 10 are shown. For
            // example, a word of 0x21 sets bits 0 and 5, which paints the negative-limit and alarm
            // boxes red and the rest green.
            if ((_specialIO & 0x01) > 0)                    //ELN 负限位信号
            {
                this.pictureBox_eln.Image = Resources.red;
            }
            else
            {
                this.pictureBox_eln.Image = Resources.green;
            }
            if (((_specialIO >> 1) & 0x01) > 0)             //ELP 正限位信号
            {
                this.pictureBox_elp.Image = Resources.red;
            }
            else
            {
                this.pictureBox_elp.Image = Resources.green;
            }
            if (((_specialIO >> 2) & 0x01) > 0)             //ORG 原点输入信号
            {
                this.pictureBox_org.Image = Resources.red;
            }
            else
            {
                this.pictureBox_org.Image = Resources.green;
            }
            if (((_specialIO >> 3) & 0x01) > 0)             //INP 定位完成信号
            {
                this.pictureBox_inp.Image = Resources.red;
            }
            else
            {
                this.pictureBox_inp.Image = Resources.green;
            }
            if (((_specialIO >> 5) & 0x01) > 0)             //ALM 报警信号
            {
                this.pictureBox_alm.Image = Resources.red;
            }
            else
            {
                this.pictureBox_alm.Image = Resources.green;
            }
            if (((_specialIO >> 6) & 0x01) > 0)             //RDY 驱动器使能
            {
                this.pictureBox_rdy.Image = Resources.red;
            }
            else
            {
                this.pictureBox_rdy.Image = Resources.green;
            }
            if (((_specialIO >> 9) & 0x01) > 0)             //SLN 负软限位信号
            {
                this.pictureBox_sln.Image = Resources.red;
            }
            else
            {
                this.pictureBox_sln.Image = Resources.green;
            }
            if (((_specialIO >> 10) & 0x01) > 0)            //SLP 正软限位信号
            {
                this.pictureBox_slp.Image = Resources.red;
            }
            else
            {
                this.pictureBox_slp.Image = Resources.green;
            }
            // The two output indicators use the same convention, red meaning set.
            // ButtonServonClick and ButtonErcClick read this colour back to choose the value they
            // write, so these boxes must keep the exact red and green resources.
            if (_servon)
            {
                this.pictureBox_sevon.Image = Resources.red;
            }
            else
            {
                this.pictureBox_sevon.Image = Resources.green;
            }
            if (_erc)
            {
                this.pictureBox_erc.Image = Resources.red;
            }
            else
            {
                this.pictureBox_erc.Image = Resources.green;
            }
        }

        //定时器响应事件
        #region 函数说明
        /// <summary>
        /// 定时器响应事件
        /// </summary>
        #endregion 
        private void TimerTick(object value)
        {
            // Axis state is read and painted before IO state on each tick. Each reader returns on
            // its own first error, so the second still runs after the first fails; but once
            // StopTimer has set timerStop, the second neither reports errors nor paints.
            Timer_UpdateAxisState();
            Timer_UpdateIOState();
        }

        //定时器读取运动数据
        #region 函数说明
        /// <summary>
        /// 定时器读取运动数据
        /// </summary>
        #endregion
        private void Timer_UpdateAxisState()
        {
            // The locals start at zero so every ref argument is definitely assigned. They reach
            // the UI only when all eight reads return 0 and timerStop is still false.
            double cmdPos = 0, feedBackPos = 0, currentVel = 0;
            uint funcReturn;
            ushort checkDoneState = 0;
            ushort axisMachineState = 0;
            ushort runMode = 0;
            uint stopReason = 0;
            ushort homeResult = 0;

            // The code treats any nonzero return as an error. Every read passes the same trailing
            // false.
            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_cmd_pos(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref cmdPos, false);
            // While polling is active, a nonzero code sends the function name and the code to
            // StopTimer on the UI thread and abandons this tick. Once timerStop is true, errors
            // fall through and the next read is still attempted.
            if (funcReturn != 0 && !timerStop)
            {
                // The argument array lines up with StopTimer's parameters: a string name, then the
                // uint return code.
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisCmdPos", funcReturn });
                return;
            }

            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_feedback_pos(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref feedBackPos, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisFeedbackPos", funcReturn });
                return;
            }

            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_cmd_speed(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref currentVel, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisCmdSpeed", funcReturn });
                return;
            }


            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref checkDoneState, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisCheckDone", funcReturn });
                return;
            }

            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_machine_state(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref axisMachineState, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisMachineState", funcReturn });
                return;
            }

            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_motion_mode(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref runMode, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisMotionMode", funcReturn });
                return;
            }

            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_stop_reason(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref stopReason, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisStopReason", funcReturn });
                return;
            }

            funcReturn = Global.Instance.MotionFuncHandle.mc_get_home_result(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref homeResult, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetHomeResult", funcReturn });
                return;
            }

            try
            {
                // The flag is checked again here so that a tick which finishes after the timer was
                // halted does not repaint.
                if (!timerStop)
                {
                    // Invoke blocks until UpdateAxisStateUI finishes on the UI thread. An
                    // exception from Invoke or from the UI method is swallowed, so that tick
                    // simply shows nothing.
                    this.Invoke(new UpdateAxisState_DG(this.UpdateAxisStateUI), new object[] { cmdPos, feedBackPos, currentVel, checkDoneState, axisMachineState, runMode, stopReason, homeResult });
                }
            }
            catch (Exception) { }
        }

        //定时器读取IO状态
        #region 函数说明
        /// <summary>
        /// 定时器读取IO状态
        /// </summary>
        #endregion
        private void Timer_UpdateIOState()
        {
            uint funcReturn;
            ushort axisMachineState = 0;
            bool powerOn;
            uint specialIO = 0;
            ushort servon = 0;
            ushort erc = 0;

            // The machine state is read again here, apart from Timer_UpdateAxisState, because the
            // power indicator is derived from it.
            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_machine_state(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref axisMachineState, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisMachineState", funcReturn });
                return;
            }
            //判断轴是否使能
            if (axisMachineState >= (ushort)MACHINE_STATE.MACHINE_STATE_POWER_OFF)
            {
                // Power is judged by the enum's numeric order: any state at or above POWER_OFF
                // counts as unpowered and every state below it as powered. Reordering
                // MACHINE_STATE would therefore change this result.
                powerOn = false;
            }
            else
            {
                powerOn = true;
            }

            // specialIO is the bit word that UpdateAxisSpecialIoUI decodes into the input
            // indicators.
            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_inio_state(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, ref specialIO, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisInIoState", funcReturn });
                return;
            }

            // Output index 0 is the one ButtonServonClick writes, and index 1 is the one
            // ButtonErcClick writes, so each indicator stays paired with its button.
            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_out_io(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 0, ref servon, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisOutIo", funcReturn });
                return;
            }

            funcReturn = Global.Instance.MotionFuncHandle.mc_get_axis_out_io(Global.Instance.AllCardList[objectNo].ConnectNo, axisNo, 1, ref erc, false);
            if (funcReturn != 0 && !timerStop)
            {
                this.Invoke(new StopTimer_DG(this.StopTimer), new object[] { "MC_GetAxisOutIo", funcReturn });
                return;
            }

            try
            {
                if (!timerStop)
                {
                    // Only a read value of exactly 1 counts as set; any other value, such as 0 or
                    // 2, paints the indicator green.
                    this.Invoke(new UpdateAxisSpecialIO_DG(this.UpdateAxisSpecialIoUI), new object[] { powerOn, specialIO, servon==1 ? true : false, erc==1 ? true : false });
                }
            }
            catch (Exception) { }
        }

       
        #endregion

        #region 回零模式图更新
        private void comboBox_homeMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected index alone picks the diagram and its description. Index 3 shows
            // home_mode6, indices 4 and 5 show home_mode4 and home_mode5, and indices 6 to 8 use
            // home_mode11 to home_mode13, so the image numbers do not follow the list order.
            int selectIndex = (sender as ComboBox).SelectedIndex;
            switch (selectIndex)
            {
                // Each case sets both the diagram and its text, so the two always change together.
                // An index outside 0 to 8, such as -1 when nothing is selected, matches no case
                // and leaves the previous diagram and text in place.
                case 0: 
                    this.pictureBox_homeMode.Image = Resources.home_mode1;
                    this.textBox_homeMode.Text = "回零模式1(一次捕获原点信号回零)：" +
                                                "电机从初始位置以恒定速度向原点方向运动，当到达原点开关位" + 
                                                "置，原点信号被触发，电机立即停止；将停止位置设为原点位" + 
                                                "置(图中Home处)。";
                    break;
                case 1:
                    this.pictureBox_homeMode.Image = Resources.home_mode2;
                    this.textBox_homeMode.Text = "回零模式2(高速运动+反向一次捕获ORG信号回零)：" +
                                                "该方式先进行回零模式1运动，完成后再反向回找原点开关的边" + 
                                                "缘位置，当原点信号第一次无效的时候，电机立即停止；将停" +
			                                    "止位置设为原点位置(图中Home处)。";
                    break;
                case 2:
                    this.pictureBox_homeMode.Image = Resources.home_mode3;
                    this.textBox_homeMode.Text = "回零模式3(高速运动+同向低速捕获ORG信号回零)：" +
			                                    "该方式为回零模式1和回零模式2的组合。先进行模式2的回零加反" + 
                                                "找，完成后再进行模式1的一次回零；将停止位置设为原点位置" + 
                                                "(图中Home处)。";
                    break;
                case 3:
                    this.pictureBox_homeMode.Image = Resources.home_mode6;
                    this.textBox_homeMode.Text = "回零模式4(ORG加反向找EZ捕获回零)：" +
                                                "该方式在回原点运动过程中，当找到原点信号后，减速停止，然后" + 
                                                "以反找速度反向找到EZ生效，此时电机停止。将停止位置设为原" + 
                                                "点位置(图中Home处)。";
                    break;
                case 4:
                    this.pictureBox_homeMode.Image = Resources.home_mode4;
                    this.textBox_homeMode.Text = "回零模式5(ORG加运动方向EZ捕获回零)：" + 
                                                "该方式在回原点运动过程中，当找到原点信号后，还要等待该轴的" + 
                                                "EZ信号出现，此时电机停止。将停止位置设为原点位置(图中Home" +
			                                    "处)。";
                    break;
                case 5:
                    this.pictureBox_homeMode.Image = Resources.home_mode5;
                    this.textBox_homeMode.Text = "回零模式6(EZ捕获回零)：" + 
                                                "该方式在回原点运动过程中，当检测到该轴的EZ信号出现一次后，" +
			                                    "此时电机停止。将停止位置设为原点位置(图中Home处)。";
                    break;
                case 6:
                    this.pictureBox_homeMode.Image = Resources.home_mode11;
                    this.textBox_homeMode.Text = "回零模式7(单次限位回零)：" + 
                                                "电机从初始位置以恒定速度向限位方向运动，运动方向决定搜寻的" +
			                                    "限位开关，当到达限位开关位置，限位信号被触发，电机立即停止；" +
			                                    "将停止位置设为原点位置(图中Home处)。";
                    break;
                case 7:
                    this.pictureBox_homeMode.Image = Resources.home_mode12;
                    this.textBox_homeMode.Text = "回零模式8(两次限位回零)：" + 
                                                "该方式先进行回零模式7运动，完成后再反向回找限位开关的边缘" + 
                                                "位置，当限位信号第一次无效的时候，电机立即停止；将停止位" +
			                                    "置设为原点位置(图中Home处)。";
                    break;
                case 8:
                    this.pictureBox_homeMode.Image = Resources.home_mode13;
                    this.textBox_homeMode.Text = "回零模式9(多次限位回零)：" + 
                                                "该方式先进行回零模式7运动，电机从初始位置以恒定速度向限位方" +
			                                    "向运动，当达到限位开关时，限位信号被触发，电机立即停止，停止" +
			                                    "后再反向回找限位开关的边缘位置，当找到限位开关边缘位置后再执" +
			                                    "行回零模式6运动，当到达限位开关位置，限位信号被触发，电机立即" +
                                                "停止；将停止位置设为原点位置(图中Home处)。";
                    break;
            }
        }
        #endregion

        #endregion

    }
}
