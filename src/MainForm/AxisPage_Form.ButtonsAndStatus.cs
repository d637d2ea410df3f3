/*
 * Drives one axis of a motion card from a docked page, with every hardware call going through
 * Global.Instance.MotionFuncHandle for card AllCardList[objectNo] and axis axisNo. Button handlers
 * send single commands, and the jog handlers start velocity motion on press and stop it on
 * release. A threading-timer callback polls the axis status and I/O off the UI thread, then
 * marshals the values through Invoke to the two UI update methods. The first nonzero return code
 * calls StopTimer, which sets timerStop and disables the timer, and later Invoke calls check that
 * flag. The toggle buttons decide what to send from the indicator images that
 * UpdateAxisSpecialIoUI last set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlviVio.Properties;
using WeifenLuo.WinFormsUI.Docking;
namespace AlviVio.MainForm
{
	public partial class AxisPage_Form : DockContent
	{
		/// <summary>
		/// Parses the target as a whole number and sends one position move. A value such as "12.5",
		/// an empty box or a number beyond the int range makes Convert.ToInt32 throw, and then no
		/// move is sent. The return code of mc_move_pos is not checked.
		/// </summary>
		private void ButtonUpdatePosOnlie()
		{
			int targetPos = 0;
			ushort endFlag = 1;
			try
			{
				targetPos = Convert.ToInt32(this.textBox_targetPos.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "转换异常");
				return;
			}
			Global.Instance.MotionFuncHandle.mc_move_pos(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, endFlag, targetPos);
		}
		private void ButtonPosClean()
		{
			// Overwrites the axis command position with 0.0. No motion is issued, and the return
			// code is ignored.
			Global.Instance.MotionFuncHandle.mc_set_axis_cmd_pos(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, 0.0);
		}
		private void ButtonAxisEnable()
		{
			// Reads the current power state from the indicator colour rather than from the card.
			// UpdateAxisSpecialIoUI paints this picture red when the axis is unpowered, so red
			// sends power 1 and green sends 0. The picture must hold a Bitmap at least 11 pixels
			// on each side, or the cast or GetPixel throws. Colours are compared by value, so any
			// image with the same pixel at (10,10) counts as red.
			Color pixel = ((Bitmap)this.pictureBox_axisEnable.Image).GetPixel(10, 10);
			Color pixel2 = Resources.red.GetPixel(10, 10);
			if (pixel == pixel2)
			{
				Global.Instance.MotionFuncHandle.mc_power(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, 1);
				return;
			}
			Global.Instance.MotionFuncHandle.mc_power(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, 0);
		}
		private void ButtonServonClick()
		{
			// Toggles axis output 0, the same index that Timer_UpdateIOState reads back into the
			// servo picture. Here red means the output read 1, so red writes 0 and anything else
			// writes 1.
			Color pixel = ((Bitmap)this.pictureBox_sevon.Image).GetPixel(10, 10);
			Color pixel2 = Resources.red.GetPixel(10, 10);
			if (pixel == pixel2)
			{
				Global.Instance.MotionFuncHandle.mc_set_axis_out_io(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, 0, 0);
				return;
			}
			Global.Instance.MotionFuncHandle.mc_set_axis_out_io(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, 0, 1);
		}
		private void ButtonErcClick()
		{
			// Same toggle as the servo button, but for axis output 1, which Timer_UpdateIOState
			// reads into the ERC picture.
			Color pixel = ((Bitmap)this.pictureBox_erc.Image).GetPixel(10, 10);
			Color pixel2 = Resources.red.GetPixel(10, 10);
			if (pixel == pixel2)
			{
				Global.Instance.MotionFuncHandle.mc_set_axis_out_io(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, 1, 0);
				return;
			}
			Global.Instance.MotionFuncHandle.mc_set_axis_out_io(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, 1, 1);
		}
		/// <summary>
		/// One handler serves both jog buttons and tells them apart by control name. Only the left
		/// mouse button starts motion. If the sender is not a Button, the cast yields null and
		/// reading Name throws.
		/// </summary>
		private void button_jog_MouseDown(object sender, MouseEventArgs e)
		{
			string name = (sender as Button).Name;
			if (e.Button == MouseButtons.Left)
			{
				double startVel = 0.0;
				double maxVel = 0.0;
				double stopVel = 0.0;
				double acc_time = 0.0;
				double dec_time = 0.0;
				double s_ratio = 0.0;
				// All six profile values must parse before anything moves. If any one fails, a
				// message box is shown and the method returns with no command sent.
				try
				{
					startVel = Convert.ToDouble(this.textBox_startVel.Text);
					maxVel = Convert.ToDouble(this.textBox_maxVel.Text);
					stopVel = Convert.ToDouble(this.textBox_stopVel.Text);
					acc_time = Convert.ToDouble(this.textBox_accTime.Text);
					dec_time = Convert.ToDouble(this.textBox_decTime.Text);
					s_ratio = Convert.ToDouble(this.textBox_sTime.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "转换异常");
					return;
				}
				// Direction is carried by the sign of the maximum velocity. For example, maxVel
				// 100 is sent as 100 for button_jogP and as -100 for button_jogN. Any other button
				// name returns without moving, and the last argument, 1E+07, is passed unchanged
				// in both directions.
				if (!(name == "button_jogP"))
				{
					if (!(name == "button_jogN"))
					{
						return;
					}
					Global.Instance.MotionFuncHandle.mc_move_velocity(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, startVel, stopVel, maxVel * -1.0, acc_time, dec_time, s_ratio, 1E+07);
				}
				else
				{
					Global.Instance.MotionFuncHandle.mc_move_velocity(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, startVel, stopVel, maxVel, acc_time, dec_time, s_ratio, 1E+07);
				}
			}
		}
		/// <summary>
		/// Stops the jog when the left button is released. Stop mode 0 is used unless the emergency
		/// radio button is checked, which gives mode 1.
		/// </summary>
		private void button_jog_MouseUp(object sender, MouseEventArgs e)
		{
			string name = (sender as Button).Name;
			if (e.Button == MouseButtons.Left)
			{
				ushort stop_mode = 0;
				double dec_time = 0.0;
				if (this.radioButton_emgStop.Checked)
				{
					stop_mode = 1;
				}
				// Unlike the press handler, a parse failure does not return here. The stop is
				// still sent, with dec_time left at 0.0, so releasing the button always issues
				// mc_stop_axis.
				try
				{
					dec_time = Convert.ToDouble(this.textBox_decTime.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "转换异常");
				}
				Global.Instance.MotionFuncHandle.mc_stop_axis(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, stop_mode, dec_time);
			}
		}
		/// <summary>
		/// Runs on the UI thread through Invoke from the poll methods. timerStop is set first, so
		/// every later poll step skips its Invoke. A due time of -1 disables the threading timer.
		/// Because Invoke blocks, the polling thread waits until the user closes this message box.
		/// </summary>
		private void StopTimer(string _functionName, uint _errorCode)
		{
			this.timerStop = true;
			this.threadTimer.Change(-1, 500);
			MessageBox.Show(_functionName + "函数返回值错误！" + _errorCode + "\r\n单轴实时状态更新关闭", "提示");
		}
		/// <summary>
		/// Writes the three numbers with current-culture ToString and turns each status code into a
		/// label. Unknown run-state, machine-state and run-mode codes show "未定义", while unknown
		/// stop reasons and home results show the raw number.
		/// </summary>
		private void UpdateAxisStateUI(double _cmdPos, double _feedBackPos, double _currentVel, ushort _checkDoneState, ushort _axisMachineState, ushort _runMode, uint _stopReason, ushort _homeResult)
		{
			this.textBox_commandPos.Text = _cmdPos.ToString();
			this.textBox_feedbackPos.Text = _feedBackPos.ToString();
			this.textBox_curSpeed.Text = _currentVel.ToString();
			switch (_checkDoneState)
			{
			case 0:
				this.textBox_runState.Text = "运行中";
				break;
			case 1:
				this.textBox_runState.Text = "空闲";
				break;
			default:
				this.textBox_runState.Text = "未定义";
				break;
			}
			// Codes 5 and 6 are the not-enabled and not-present states. Timer_UpdateIOState treats
			// only codes below 5 as powered.
			switch (_axisMachineState)
			{
			case 0:
				this.textBox_stateMachine.Text = "轴运动中";
				break;
			case 1:
				this.textBox_stateMachine.Text = "轴等待运动中";
				break;
			case 2:
				this.textBox_stateMachine.Text = "402轴限位";
				break;
			case 3:
				this.textBox_stateMachine.Text = "轴暂停中";
				break;
			case 4:
				this.textBox_stateMachine.Text = "轴停止过程中";
				break;
			case 5:
				this.textBox_stateMachine.Text = "轴未启用";
				break;
			case 6:
				this.textBox_stateMachine.Text = "轴不存在";
				break;
			default:
				this.textBox_stateMachine.Text = "未定义";
				break;
			}
			// Codes 0 to 7 are single-axis modes, and 129 to 135 are interpolation modes, handled
			// in the nested switch under default. A code between 8 and 128 falls through both
			// switches to "未定义".
			switch (_runMode)
			{
			case 0:
				this.textBox_runMode.Text = "轴空闲";
				break;
			case 1:
				this.textBox_runMode.Text = "点运动";
				break;
			case 2:
				this.textBox_runMode.Text = "速度控制运动";
				break;
			case 3:
				this.textBox_runMode.Text = "回零运动";
				break;
			case 4:
				this.textBox_runMode.Text = "手脉跟随运动";
				break;
			case 5:
				this.textBox_runMode.Text = "正弦振荡曲线模式";
				break;
			case 6:
				this.textBox_runMode.Text = "Axis_PT_Move";
				break;
			case 7:
				this.textBox_runMode.Text = "Axis_PVT_Move";
				break;
			default:
				switch (_runMode)
				{
				case 129:
					this.textBox_runMode.Text = "直线插补";
					break;
				case 130:
					this.textBox_runMode.Text = "圆弧插补";
					break;
				case 131:
					this.textBox_runMode.Text = "椭圆插补";
					break;
				case 132:
					this.textBox_runMode.Text = "螺旋线插补";
					break;
				case 133:
					this.textBox_runMode.Text = "连续插补";
					break;
				case 134:
					this.textBox_runMode.Text = "前瞻插补";
					break;
				case 135:
					this.textBox_runMode.Text = "五轴+法向跟随";
					break;
				default:
					this.textBox_runMode.Text = "未定义";
					break;
				}
				break;
			}
			// Codes 1 to 8 are deceleration stops, and 101 to 108 are the immediate stops for the
			// same causes. For example, 3 and 103 are both the hardware positive limit. Codes 0,
			// 9, 100, 109 and 110 have no partner code.
			switch (_stopReason)
			{
			case 0u:
				this.textBox_stopReason.Text = "运动正常停止";
				break;
			case 1u:
				this.textBox_stopReason.Text = "调用指令减速停止";
				break;
			case 2u:
				this.textBox_stopReason.Text = "Alarm信号减速停止";
				break;
			case 3u:
				this.textBox_stopReason.Text = "硬件正限位减速停止";
				break;
			case 4u:
				this.textBox_stopReason.Text = "硬件负限位减速停止";
				break;
			case 5u:
				this.textBox_stopReason.Text = "软件正限位减速停止";
				break;
			case 6u:
				this.textBox_stopReason.Text = "软件负限位减速停止";
				break;
			case 7u:
				this.textBox_stopReason.Text = "区域限位引起停止运动";
				break;
			case 8u:
				this.textBox_stopReason.Text = "IO触发减速停止";
				break;
			case 9u:
				this.textBox_stopReason.Text = "减速暂停";
				break;
			default:
				switch (_stopReason)
				{
				case 100u:
					this.textBox_stopReason.Text = "emg信号立即停止";
					break;
				case 101u:
					this.textBox_stopReason.Text = "调用指令立即停止";
					break;
				case 102u:
					this.textBox_stopReason.Text = "Alarm信号立即停止";
					break;
				case 103u:
					this.textBox_stopReason.Text = "硬件正限位立即停止";
					break;
				case 104u:
					this.textBox_stopReason.Text = "硬件负限位立即停止";
					break;
				case 105u:
					this.textBox_stopReason.Text = "软件正限位立即停止";
					break;
				case 106u:
					this.textBox_stopReason.Text = "软件负限位立即停止";
					break;
				case 107u:
					this.textBox_stopReason.Text = "区域限位引起停止运动";
					break;
				case 108u:
					this.textBox_stopReason.Text = "IO触发立即停止";
					break;
				case 109u:
					this.textBox_stopReason.Text = "运动中，掉使能";
					break;
				case 110u:
					this.textBox_stopReason.Text = "运动过大，异常停止";
					break;
				default:
					this.textBox_stopReason.Text = _stopReason.ToString();
					break;
				}
				break;
			}
			// Codes 2 to 7 are the homing failure causes, 1 is done and 0 is not yet done. Any
			// other code is shown as a number.
			switch (_homeResult)
			{
			case 0:
				this.textBox_homeResult.Text = "回零未完成";
				break;
			case 1:
				this.textBox_homeResult.Text = "回零完成";
				break;
			case 2:
				this.textBox_homeResult.Text = "回零出错，没有原点信号";
				break;
			case 3:
				this.textBox_homeResult.Text = "回零中发现两个原点信号";
				break;
			case 4:
				this.textBox_homeResult.Text = "回零中没有发现EZ信号";
				break;
			case 5:
				this.textBox_homeResult.Text = "回零配置的方向错误";
				break;
			case 6:
				this.textBox_homeResult.Text = "回零过程限位停止";
				break;
			case 7:
				this.textBox_homeResult.Text = "回零外部停止";
				break;
			default:
				this.textBox_homeResult.Text = _homeResult.ToString();
				break;
			}
		}
		/// <summary>
		/// Paints each indicator from the polled values. For the input bits, a set bit is red and a
		/// clear bit is green. The enable indicator is the reverse: green when powered, so a red
		/// image tells ButtonAxisEnable to power on.
		/// </summary>
		private void UpdateAxisSpecialIoUI(bool _powerOn, uint _specialIO, bool _servon, bool _erc)
		{
			if (_powerOn)
			{
				this.pictureBox_axisEnable.Image = Resources.green;
				this.button_axisEnable.Text = "轴禁止";
			}
			else
			{
				this.pictureBox_axisEnable.Image = Resources.red;
				this.button_axisEnable.Text = "轴启用";
			}
			// Bits used are 0 to 6 and 9 to 10 of the input word, while bits 7, 8 and above 10 are
			// ignored. For example, specialIO 33 (binary 100001) has bits 0 and 5 set, so the eln
			// and alm pictures turn red and the others green.
			uint elnBit = _specialIO & 1u;
			int elnSet;
			if (elnBit > 0u)
			{
				elnSet = 1;
			}
			else
			{
				elnSet = 0;
			}
			if (elnSet != 0)
			{
				this.pictureBox_eln.Image = Resources.red;
			}
			else
			{
				this.pictureBox_eln.Image = Resources.green;
			}
			uint elpBit = _specialIO >> 1 & 1u;
			int elpSet;
			if (elpBit > 0u)
			{
				elpSet = 1;
			}
			else
			{
				elpSet = 0;
			}
			if (elpSet != 0)
			{
				this.pictureBox_elp.Image = Resources.red;
			}
			else
			{
				this.pictureBox_elp.Image = Resources.green;
			}
			uint orgBit = _specialIO >> 2 & 1u;
			int orgSet;
			if (orgBit > 0u)
			{
				orgSet = 1;
			}
			else
			{
				orgSet = 0;
			}
			if (orgSet != 0)
			{
				this.pictureBox_org.Image = Resources.red;
			}
			else
			{
				this.pictureBox_org.Image = Resources.green;
			}
			uint inpBit = _specialIO >> 3 & 1u;
			int inpSet;
			if (inpBit > 0u)
			{
				inpSet = 1;
			}
			else
			{
				inpSet = 0;
			}
			if (inpSet != 0)
			{
				this.pictureBox_inp.Image = Resources.red;
			}
			else
			{
				this.pictureBox_inp.Image = Resources.green;
			}
			// The emg bit is shown only when cardType is 4. On other cards bit 4 is ignored and
			// the emg picture keeps whatever image it had.
			if (this.cardType == 4)
			{
				uint emgBit = _specialIO >> 4 & 1u;
				int emgSet;
				if (emgBit > 0u)
				{
					emgSet = 1;
				}
				else
				{
					emgSet = 0;
				}
				if (emgSet != 0)
				{
					this.pictureBox_emg.Image = Resources.red;
				}
				else
				{
					this.pictureBox_emg.Image = Resources.green;
				}
			}
			uint almBit = _specialIO >> 5 & 1u;
			int almSet;
			if (almBit > 0u)
			{
				almSet = 1;
			}
			else
			{
				almSet = 0;
			}
			if (almSet != 0)
			{
				this.pictureBox_alm.Image = Resources.red;
			}
			else
			{
				this.pictureBox_alm.Image = Resources.green;
			}
			uint rdyBit = _specialIO >> 6 & 1u;
			int rdySet;
			if (rdyBit > 0u)
			{
				rdySet = 1;
			}
			else
			{
				rdySet = 0;
			}
			if (rdySet != 0)
			{
				this.pictureBox_rdy.Image = Resources.red;
			}
			else
			{
				this.pictureBox_rdy.Image = Resources.green;
			}
			uint slnBit = _specialIO >> 9 & 1u;
			int slnSet;
			if (slnBit > 0u)
			{
				slnSet = 1;
			}
			else
			{
				slnSet = 0;
			}
			if (slnSet != 0)
			{
				this.pictureBox_sln.Image = Resources.red;
			}
			else
			{
				this.pictureBox_sln.Image = Resources.green;
			}
			uint slpBit = _specialIO >> 10 & 1u;
			int slpSet;
			if (slpBit > 0u)
			{
				slpSet = 1;
			}
			else
			{
				slpSet = 0;
			}
			if (slpSet != 0)
			{
				this.pictureBox_slp.Image = Resources.red;
			}
			else
			{
				this.pictureBox_slp.Image = Resources.green;
			}
			// These two images are what ButtonServonClick and ButtonErcClick read to decide the
			// next write, so red here must mean the output read 1.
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
				return;
			}
			this.pictureBox_erc.Image = Resources.green;
		}
		/// <summary>
		/// This runs on a thread-pool thread of the threading timer. Every UI change therefore goes
		/// through Invoke, which blocks until the UI thread has run it. Invoke throws once the page
		/// is closing or disposed; that is dropped, because an exception on a timer thread would end
		/// the process.
		/// </summary>
		private void TimerTick(object value)
		{
			try
			{
				// Axis status is polled before I/O, and the I/O poll runs even when the status
				// poll stopped on an error. In that case timerStop is already set, so the I/O poll
				// still reads the card but makes no UI changes.
				this.Timer_UpdateAxisState();
				this.Timer_UpdateIOState();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Eight reads run in a fixed order. The first nonzero return code sends StopTimer that
		/// function's name and the code, then returns with the UI untouched. Once timerStop is
		/// true, a nonzero code no longer returns: the reads carry on and the final Invoke is
		/// skipped.
		/// </summary>
		private void Timer_UpdateAxisState()
		{
			double cmdPos = 0.0;
			double feedbackPos = 0.0;
			double currentVel = 0.0;
			ushort checkDoneState = 0;
			ushort axisMachineState = 0;
			ushort runMode = 0;
			uint stopReason = 0u;
			ushort homeResult = 0;
			uint rtn = Global.Instance.MotionFuncHandle.mc_get_axis_cmd_pos(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref cmdPos, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisCmdPos",
					rtn
				});
				return;
			}
			rtn = Global.Instance.MotionFuncHandle.mc_get_axis_feedback_pos(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref feedbackPos, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisFeedbackPos",
					rtn
				});
				return;
			}
			rtn = Global.Instance.MotionFuncHandle.mc_get_axis_cmd_speed(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref currentVel, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisCmdSpeed",
					rtn
				});
				return;
			}
			rtn = Global.Instance.MotionFuncHandle.mc_get_axis_check_done(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref checkDoneState, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisCheckDone",
					rtn
				});
				return;
			}
			rtn = Global.Instance.MotionFuncHandle.mc_get_axis_machine_state(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref axisMachineState, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisMachineState",
					rtn
				});
				return;
			}
			rtn = Global.Instance.MotionFuncHandle.mc_get_axis_motion_mode(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref runMode, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisMotionMode",
					rtn
				});
				return;
			}
			rtn = Global.Instance.MotionFuncHandle.mc_get_axis_stop_reason(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref stopReason, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisStopReason",
					rtn
				});
				return;
			}
			rtn = Global.Instance.MotionFuncHandle.mc_get_home_result(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref homeResult, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetHomeResult",
					rtn
				});
				return;
			}
			// Invoke throws if the form handle is gone, and exceptions raised inside
			// UpdateAxisStateUI also come back through it. Both are dropped here. The StopTimer
			// Invoke calls above sit outside this try, so only TimerTick's own handler catches
			// them.
			try
			{
				if (!this.timerStop)
				{
					// The array is bound to UpdateAxisStateUI's parameters by position at run
					// time. Its order and boxed types, such as ushort versus uint, must match that
					// signature.
					base.Invoke(new AxisPage_Form.UpdateAxisState_DG(this.UpdateAxisStateUI), new object[]
					{
						cmdPos,
						feedbackPos,
						currentVel,
						checkDoneState,
						axisMachineState,
						runMode,
						stopReason,
						homeResult
					});
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Derives power from the machine state, not from a separate read. Codes below 5 count as
		/// powered, so 3 (paused) shows as on, while 5, 6 and any higher code show as off. It then
		/// reads the input word and output bits 0 and 1, stopping at the first failing call just as
		/// the status poll does.
		/// </summary>
		private void Timer_UpdateIOState()
		{
			ushort axisMachineState = 0;
			bool powerOn;
			uint rtn = Global.Instance.MotionFuncHandle.mc_get_axis_machine_state(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref axisMachineState, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisMachineState",
					rtn
				});
				return;
			}
			if (axisMachineState < 5)
			{
				powerOn = true;
			}
			else
			{
				powerOn = false;
			}
			uint specialIO = 0u;
			rtn = Global.Instance.MotionFuncHandle.mc_get_axis_inio_state(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, ref specialIO, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisInIoState",
					rtn
				});
				return;
			}
			ushort servon = 0;
			// Output indices 0 and 1 here are the same indices that ButtonServonClick and
			// ButtonErcClick write.
			rtn = Global.Instance.MotionFuncHandle.mc_get_axis_out_io(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, 0, ref servon, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisOutIo",
					rtn
				});
				return;
			}
			ushort erc = 0;
			rtn = Global.Instance.MotionFuncHandle.mc_get_axis_out_io(Global.Instance.AllCardList[this.objectNo].ConnectNo, this.axisNo, 1, ref erc, false);
			if (rtn != 0u && !this.timerStop)
			{
				base.Invoke(new AxisPage_Form.StopTimer_DG(this.StopTimer), new object[]
				{
					"MC_GetAxisOutIo",
					rtn
				});
				return;
			}
			try
			{
				if (!this.timerStop)
				{
					// An output counts as on only when it reads exactly 1. Any other value, such
					// as 2, is painted as off.
					base.Invoke(new AxisPage_Form.UpdateAxisSpecialIO_DG(this.UpdateAxisSpecialIoUI), new object[]
					{
						powerOn,
						specialIO,
						servon == 1,
						erc == 1
					});
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Shows a picture and description for each of the nine home modes, at combo indices 0 to
		/// 8. The description's mode number is the index plus one. Image resource numbers do not
		/// follow the index: index 3 uses home_mode6, and indices 6 to 8 use home_mode11 to
		/// home_mode13. Index -1 (no selection) or any index above 8 returns and leaves the
		/// previous picture and text in place.
		/// </summary>
		private void comboBox_homeMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = (sender as ComboBox).SelectedIndex;
			switch (selectedIndex)
			{
			case 0:
				this.pictureBox_homeMode.Image = Resources.home_mode1;
				this.textBox_homeMode.Text = "回零模式1(一次捕获原点信号回零)：电机从初始位置以恒定速度向原点方向运动，当到达原点开关位置，原点信号被触发，电机立即停止；将停止位置设为原点位置(图中Home处)。";
				break;
			case 1:
				this.pictureBox_homeMode.Image = Resources.home_mode2;
				this.textBox_homeMode.Text = "回零模式2(高速运动+反向一次捕获ORG信号回零)：该方式先进行回零模式1运动，完成后再反向回找原点开关的边缘位置，当原点信号第一次无效的时候，电机立即停止；将停止位置设为原点位置(图中Home处)。";
				break;
			case 2:
				this.pictureBox_homeMode.Image = Resources.home_mode3;
				this.textBox_homeMode.Text = "回零模式3(高速运动+同向低速捕获ORG信号回零)：该方式为回零模式1和回零模式2的组合。先进行模式2的回零加反找，完成后再进行模式1的一次回零；将停止位置设为原点位置(图中Home处)。";
				break;
			case 3:
				this.pictureBox_homeMode.Image = Resources.home_mode6;
				this.textBox_homeMode.Text = "回零模式4(ORG加反向找EZ捕获回零)：该方式在回原点运动过程中，当找到原点信号后，减速停止，然后以反找速度反向找到EZ生效，此时电机停止。将停止位置设为原点位置(图中Home处)。";
				break;
			case 4:
				this.pictureBox_homeMode.Image = Resources.home_mode4;
				this.textBox_homeMode.Text = "回零模式5(ORG加运动方向EZ捕获回零)：该方式在回原点运动过程中，当找到原点信号后，还要等待该轴的EZ信号出现，此时电机停止。将停止位置设为原点位置(图中Home处)。";
				break;
			case 5:
				this.pictureBox_homeMode.Image = Resources.home_mode5;
				this.textBox_homeMode.Text = "回零模式6(EZ捕获回零)：该方式在回原点运动过程中，当检测到该轴的EZ信号出现一次后，此时电机停止。将停止位置设为原点位置(图中Home处)。";
				break;
			case 6:
				this.pictureBox_homeMode.Image = Resources.home_mode11;
				this.textBox_homeMode.Text = "回零模式7(单次限位回零)：电机从初始位置以恒定速度向限位方向运动，运动方向决定搜寻的限位开关，当到达限位开关位置，限位信号被触发，电机立即停止；将停止位置设为原点位置(图中Home处)。";
				break;
			case 7:
				this.pictureBox_homeMode.Image = Resources.home_mode12;
				this.textBox_homeMode.Text = "回零模式8(两次限位回零)：该方式先进行回零模式7运动，完成后再反向回找限位开关的边缘位置，当限位信号第一次无效的时候，电机立即停止；将停止位置设为原点位置(图中Home处)。";
				break;
			case 8:
				this.pictureBox_homeMode.Image = Resources.home_mode13;
				this.textBox_homeMode.Text = "回零模式9(多次限位回零)：该方式先进行回零模式7运动，电机从初始位置以恒定速度向限位方向运动，当达到限位开关时，限位信号被触发，电机立即停止，停止后再反向回找限位开关的边缘位置，当找到限位开关边缘位置后再执行回零模式6运动，当到达限位开关位置，限位信号被触发，电机立即停止；将停止位置设为原点位置(图中Home处)。";
				break;
			default:
				return;
			}
		}
	}
}
