/*
 * Gives the rest of the program an instance-based entry point to the static members of MINEVIA.
 * ElteVikFunc declares no fields, so all state shared between calls lives behind MINEVIA and
 * Global. That state is reached through the connection number each method takes as its first
 * parameter. Per call, arguments go to MINEVIA and outputs come back through ref parameters and
 * caller-owned arrays. Array contents are then flattened into bracketed text such as "[3,5,]"
 * before the log entry is written. Methods with a printMsg flag still make the call when the flag
 * is false and only skip the entry, and no method here enforces any order of calls.
 */
using nMINEVIA;
using System;
using System.Text;

namespace AlviVio
{
    /// <summary>
    /// Each public method makes exactly one MINEVIA call and then logs through
    /// Global.Log_AddFunctionMessage. The log entry holds the MINEVIA member name, the result code and
    /// the parameters as strings, and the code is returned unchanged. No method here checks the
    /// code or throws on a non-zero value, so every caller has to test the returned UInt32 itself.
    /// Logging always comes after the call, so values read through ref parameters are logged as the
    /// call left them. If a call fails without writing an output, the log shows whatever the caller
    /// passed in.
    /// </summary>
    public class ElteVikFunc
    {
        /// <summary>
        /// pciNum is an output of MC_Open and also the loop bound for the log text, so PcieIndex
        /// must hold at least as many entries as the call reports. A shorter array makes the loop
        /// throw IndexOutOfRangeException after MC_Open has already run, and the code is then
        /// neither logged nor returned. With pciNum 2 and PcieIndex {4, 7, 9}, the entry shows
        /// [4,7,] and the third element is left out.
        /// </summary>
        public UInt32 mc_open(UInt16 connect_no, UInt16 type, String pconnectstring, ref UInt16 pciNum, UInt16[] PcieIndex)               //连接运动控制器
        {
            UInt32 result = MINEVIA.MC_Open(connect_no, type, pconnectstring, ref pciNum, PcieIndex);
            String pciIndex = "[";
            // Every index is followed by a comma, the last one included, and a pciNum of 0 leaves
            // the text as [].
            for (int i = 0; i < pciNum; i++)
            {
                pciIndex += PcieIndex[i].ToString() + ",";
            }
            pciIndex += "]";
            Global.Log_AddFunctionMessage("MC_Open", result, connect_no.ToString(), type.ToString(), pconnectstring, pciNum.ToString(), pciIndex);
            return result;
        }

        /// <summary>
        /// com_id is declared ushort, the same type as UInt16, so it logs as a plain decimal
        /// number. MC_OpenCom gets no ref or array arguments, so the entry holds only the two
        /// inputs.
        /// </summary>
        public UInt32 mc_open_com(UInt16 connect_no, ushort com_id)               //连接运动控制器
        {
            UInt32 result = MINEVIA.MC_OpenCom(connect_no, com_id);
            Global.Log_AddFunctionMessage("MC_OpenCom", result, connect_no.ToString(), com_id.ToString());
            return result;
        }

        /// <summary>
        /// The address string reaches MINEVIA and the log exactly as given, with no format check
        /// here. Any rejection of a malformed address has to come from MC_OpenEthernet's returned
        /// code.
        /// </summary>
        public UInt32 mc_open_ethernet(UInt16 connect_no, string ip_addr)
        {
            UInt32 result = MINEVIA.MC_OpenEthernet(connect_no, ip_addr);
            Global.Log_AddFunctionMessage("MC_OpenEthernet", result, connect_no.ToString(), ip_addr);
            return result;
        }

        /// <summary>
        /// ip_addr is a caller-owned buffer for MC_FindEthernetIP to fill, and addr_len is passed
        /// beside it. Nothing here compares addr_len with ip_addr.Capacity, so the caller must keep
        /// the two consistent. The logged text is the buffer's content after the call, and a null
        /// buffer throws NullReferenceException at ToString once the call has returned.
        /// </summary>
        public UInt32 mc_find_ethernet_IP(UInt16 connect_no, StringBuilder ip_addr, UInt32 addr_len, UInt32 timeout)               //获取网络连接的控制器的IP地址
        {
            UInt32 result = MINEVIA.MC_FindEthernetIP(connect_no, ip_addr, addr_len, timeout);
            Global.Log_AddFunctionMessage("MC_FindEthernetIP", result, connect_no.ToString(), ip_addr.ToString(), addr_len.ToString(), timeout.ToString());
            return result;
        }

        /// <summary>
        /// Closing changes nothing in this class, because it keeps no per-connection state. Later
        /// calls with the same connect_no are still forwarded, and only their returned codes show
        /// how MINEVIA treats them.
        /// </summary>
        public UInt32 mc_close(UInt16 connect_no)               //关闭运动控制器
        {
            UInt32 result = MINEVIA.MC_Close(connect_no);
             Global.Log_AddFunctionMessage("MC_Close", result, connect_no.ToString());
             return result;
        }

        /// <summary>
        /// Takes only the connection number, which is also the only value in the log entry.
        /// </summary>
        public UInt32 mc_cold_reset(UInt16 connect_no)               //对控制器进行硬件重启动
        {
            UInt32 result = MINEVIA.MC_ColdReset(connect_no);
             Global.Log_AddFunctionMessage("MC_ColdReset", result, connect_no.ToString());
             return result;
        }

        /// <summary>
        /// Same shape as mc_cold_reset. The two differ only in the MINEVIA member called and the
        /// logged name, so the log tells them apart only by MC_WarmReset versus MC_ColdReset.
        /// </summary>
        public UInt32 mc_warm_reset(UInt16 connect_no)               //对控制器进行软件重启动
        {
            UInt32 result = MINEVIA.MC_WarmReset(connect_no);
            Global.Log_AddFunctionMessage("MC_WarmReset", result, connect_no.ToString());
            return result;   
        }

        /// <summary>
        /// connect_state goes to MC_GetConnectState by ref, so its incoming value is what the log
        /// shows if the call leaves it untouched.
        /// </summary>
        public UInt32 mc_get_connect_state(UInt16 connect_no, ref UInt16 connect_state)               //获取控制器连接状态
        {
            UInt32 result = MINEVIA.MC_GetConnectState(connect_no, ref connect_state);
             Global.Log_AddFunctionMessage("MC_GetConnectState", result, connect_no.ToString(), connect_state.ToString());
             return result;
        }

        /// <summary>
        /// timeout is forwarded as a raw UInt32 with no unit conversion or range check. 0 and
        /// UInt32.MaxValue both reach MINEVIA as given.
        /// </summary>
        public UInt32 mc_set_connect_timeout(UInt16 connect_no, UInt32 timeout)               //设置通讯超时时间
        {
            UInt32 result = MINEVIA.MC_SetConnectTimeout(connect_no, timeout);
             Global.Log_AddFunctionMessage("MC_SetConnectTimeout", result, connect_no.ToString(), timeout.ToString());
             return result;
        }

        /// <summary>
        /// A separate setting from mc_set_connect_timeout with the same UInt32 type. Passing a
        /// value meant for one to the other compiles and is forwarded without complaint.
        /// </summary>
        public UInt32 mc_set_cmd_timeout(UInt16 connect_no, UInt32 timeout)               //设置命令回复等待时间
        {
            UInt32 result = MINEVIA.MC_SetCmdTimeout(connect_no, timeout);
             Global.Log_AddFunctionMessage("MC_SetCmdTimeout", result, connect_no.ToString(), timeout.ToString());
             return result;
        }

        /// <summary>
        /// This is the only timeout getter in the class; no method reads back the value passed to
        /// mc_set_connect_timeout.
        /// </summary>
        public UInt32 mc_get_cmd_timeout(UInt16 connect_no, ref UInt32 timeout)               //获取命令回复超时时间
        {
            UInt32 result = MINEVIA.MC_GetCmdTimeout(connect_no, ref timeout);
             Global.Log_AddFunctionMessage("MC_GetCmdTimeout", result, connect_no.ToString(), timeout.ToString());
             return result;
        }

        /// <summary>
        /// The log text lists every element of conState, not just the ones
        /// MC_GetConnectLineBoxState writes. Slots the call leaves alone show whatever the caller
        /// put there, and an empty array logs as [].
        /// </summary>
        public UInt32 mc_get_connect_line_box_state(UInt16 connect_no, UInt16[] conState, Boolean printMsg)               //获取控制器连接的线盒状态
        {
            UInt32 result = MINEVIA.MC_GetConnectLineBoxState(connect_no, conState);
            // The bracketed list is built before printMsg is tested, so the string work is done
            // even when no entry is written.
            String LineBoxState = "[";
            foreach (UInt16 line in conState)
            {
                LineBoxState += line.ToString() + ",";
            }
            LineBoxState += "]";
            // printMsg only decides whether the entry is written; the call and the returned code
            // are the same either way.
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetConnectLineBoxState", result, connect_no.ToString(), LineBoxState);
            }
            return result;
        }

        /// <summary>
        /// All five counts come back through ref. In the entry they follow connect_no in parameter
        /// order: total_axes, liner_num, total_in_num, total_out_num, total_pwm_num.
        /// </summary>
        public UInt32 mc_get_total_axes_and_IO_num(UInt16 connect_no, ref UInt16 total_axes, ref UInt16 liner_num, ref UInt16 total_in_num, ref UInt16 total_out_num, ref UInt16 total_pwm_num)               //获取控制器的轴数目、IO数目、板卡数目
        {
            UInt32 result = MINEVIA.MC_GetTotalAxesAndIONum(connect_no, ref total_axes, ref liner_num, ref total_in_num, ref total_out_num, ref total_pwm_num);
            Global.Log_AddFunctionMessage("MC_GetTotalAxesAndIONum", result, connect_no.ToString(), total_axes.ToString(), liner_num.ToString(),total_in_num.ToString(), total_out_num.ToString(), total_pwm_num.ToString());
            return result;
        }
        /// <summary>
        /// Both counts are UInt16 and come back through ref. Their incoming values are visible in
        /// the log only if the call does not write them.
        /// </summary>
        public UInt32 mc_get_total_ad_and_da_num(UInt16 connect_no, ref UInt16 total_ad_num, ref UInt16 total_da_num)				//获取模拟量输入输出总数
        {
            UInt32 result = MINEVIA.MC_GetTotalAdAndDaNum(connect_no, ref total_ad_num, ref total_da_num);
            Global.Log_AddFunctionMessage("MC_GetTotalAdAndDaNum", result, connect_no.ToString(), total_ad_num.ToString(), total_da_num.ToString());
            return result;
        }

        /// <summary>
        /// Neither byte array is allocated or resized here, so the caller must create both at a
        /// size MC_GetControllerVersion accepts before calling. firmware_version and dll_version
        /// come back as UInt32 through ref.
        /// </summary>
        public UInt32 mc_get_controller_version(UInt16 connect_no, ref Byte[] product_id, ref Byte[] soft_version, ref UInt32 firmware_version, ref UInt32 dll_version)               //获取控制器产品型号、固件版本
        {
            // product_id and soft_version go to MINEVIA without ref, so the call can only fill the
            // arrays the caller allocated. It cannot hand back new arrays through these
            // parameters.
            UInt32 result = MINEVIA.MC_GetControllerVersion(connect_no, product_id ,soft_version, ref firmware_version, ref dll_version);
            Global.Log_AddFunctionMessage("MC_GetControllerVersion", result, connect_no.ToString(), product_id.ToString(), firmware_version.ToString(), dll_version.ToString());
            return result;
        }

        /// <summary>
        /// product_id here is a single UInt32, while mc_get_controller_version takes a Byte[] with
        /// the same name. Results from the two are not interchangeable without a conversion.
        /// </summary>
        public UInt32 mc_get_product_ID(UInt16 connect_no, ref UInt32 product_id)               //获取控制器产品型号
        {
            UInt32 result = MINEVIA.MC_GetProductID(connect_no, ref product_id);
             Global.Log_AddFunctionMessage("MC_GetProductID", result, connect_no.ToString(), product_id.ToString());
             return result;
        }
        
        /// <summary>
        /// Six UInt16 counts come back through ref. The entry keeps the parameter order, so the two
        /// 2d counts are the last two values after the four one-dimensional ones.
        /// </summary>
        public UInt32 mc_get_cap_com_num(UInt16 connect_no, ref UInt16 total_hs_cap_num, ref UInt16 total_hs_com_num, ref UInt16 total_soft_cap_num, ref UInt16 total_soft_com_num, ref UInt16 total_2d_hs_com_num, ref UInt16 total_2d_soft_com_num)				//获取位置比较数目
        {
            UInt32 result = MINEVIA.MC_GetCapComNum(connect_no, ref total_hs_cap_num, ref total_hs_com_num, ref total_soft_cap_num, ref total_soft_com_num, ref total_2d_hs_com_num, ref total_2d_soft_com_num);
            Global.Log_AddFunctionMessage("MC_GetCapComNum", result, connect_no.ToString(), total_hs_cap_num.ToString(), total_hs_com_num.ToString(), total_soft_cap_num.ToString(), total_soft_com_num.ToString(), total_2d_hs_com_num.ToString(), total_2d_soft_com_num.ToString());
            return result;
        }

        /// <summary>
        /// Both counts come back through ref and are logged in decimal after connect_no.
        /// </summary>
        public UInt32 mc_get_hand_wheel_enc_num(UInt16 connect_no, ref UInt16 total_handlewheel_num, ref UInt16 total_enc_num)				//获取手轮和编码器数目
        {
            UInt32 result = MINEVIA.MC_GetHandWheelEncNum(connect_no, ref total_handlewheel_num, ref total_enc_num);
            Global.Log_AddFunctionMessage("MC_GetHandWheelEncNum", result, connect_no.ToString(), total_handlewheel_num.ToString(), total_enc_num.ToString());
            return result;
        }

        /// <summary>
        /// minEvenTime is a Double and is forwarded without any check for a negative or zero value.
        /// It logs through Double.ToString.
        /// </summary>
        public UInt32 mc_set_axis_min_even_time(UInt16 connect_no, UInt16 axis, Double minEvenTime)               //修改控制器各轴脉冲输出最小匀速时间
        {
            UInt32 result = MINEVIA.MC_SetAxisMinEvenTime(connect_no, axis, minEvenTime);
            Global.Log_AddFunctionMessage("MC_SetAxisMinEvenTime", result, connect_no.ToString(), axis.ToString(), minEvenTime.ToString());
            return result;
        }
        /// <summary>
        /// Counterpart of mc_set_axis_min_even_time, with the same connect_no and axis pair and the
        /// value returned through ref. A round trip therefore shows in the log as two entries with
        /// matching first arguments.
        /// </summary>
        public UInt32 mc_get_axis_min_even_time(UInt16 connect_no, UInt16 axis, ref Double minEvenTime)
        {
            UInt32 result = MINEVIA.MC_GetAxisMinEvenTime(connect_no, axis, ref minEvenTime);
            Global.Log_AddFunctionMessage("MC_GetAxisMinEvenTime", result, connect_no.ToString(), axis.ToString(), minEvenTime.ToString());
            return result;
        }

        /// <summary>
        /// sRatio and maxAcc are forwarded whatever vel_mode holds. Nothing here zeroes or skips
        /// them for a particular mode.
        /// </summary>
        public UInt32 mc_set_axis_vel_plan_mode(UInt16 connect_no, UInt16 axis, UInt16 vel_mode, Double sRatio, double maxAcc)               //设置运动轴速度规划模式
        {
            UInt32 result = MINEVIA.MC_SetAxisVelPlanMode(connect_no, axis, vel_mode, sRatio, maxAcc);
            Global.Log_AddFunctionMessage("MC_SetAxisVelPlanMode", result, connect_no.ToString(), axis.ToString(), vel_mode.ToString(), sRatio.ToString(), maxAcc.ToString());
            return result;
        }

        /// <summary>
        /// Returns the same three settings mc_set_axis_vel_plan_mode takes, in the same order, so a
        /// set followed by this get can be compared value by value in the log.
        /// </summary>
        public UInt32 mc_get_axis_vel_plan_mode(UInt16 connect_no, UInt16 axis, ref UInt16 vel_mode, ref Double sRatio, ref double maxAcc)               //获取运动轴速度规划模式设置
        {
            UInt32 result = MINEVIA.MC_GetAxisVelPlanMode(connect_no, axis, ref vel_mode, ref sRatio, ref maxAcc);
            Global.Log_AddFunctionMessage("MC_GetAxisVelPlanMode", result, connect_no.ToString(), axis.ToString(), vel_mode.ToString(), sRatio.ToString(), maxAcc.ToString());
            return result;
        }

        /// <summary>
        /// ifEnable is a UInt16 rather than a bool, so any number, not just 0 or 1, is forwarded
        /// and logged as given.
        /// </summary>
        public UInt32 mc_set_axis_vel_smooth(UInt16 connect_no, UInt16 axis, UInt16 ifEnable, Double smTime)
        {
            UInt32 result = MINEVIA.MC_SetAxisVelSmooth(connect_no, axis, ifEnable, smTime);
            Global.Log_AddFunctionMessage("MC_SetAxisVelSmooth", result, connect_no.ToString(), axis.ToString(), ifEnable.ToString(), smTime.ToString());
            return result;
        }
        /// <summary>
        /// ifEnable and smTime come back through ref in the same order mc_set_axis_vel_smooth takes
        /// them.
        /// </summary>
        public UInt32 mc_get_axis_vel_smooth(UInt16 connect_no, UInt16 axis, ref UInt16 ifEnable, ref Double smTime)
        {
            UInt32 result = MINEVIA.MC_GetAxisVelSmooth(connect_no, axis, ref ifEnable, ref smTime);
            Global.Log_AddFunctionMessage("MC_GetAxisVelSmooth", result, connect_no.ToString(), axis.ToString(), ifEnable.ToString(), smTime.ToString()); 
            return result;
        }

        /// <summary>
        /// Parameter order here is start_vel, max_vel, stop_vel, then the two times.
        /// mc_move_absolute and its relatives use start_V, stop_V, Vel, so values copied between
        /// the two kinds of call must be reordered. A mismatch still compiles because every slot is
        /// a Double.
        /// </summary>
        public UInt32 mc_set_axis_motion_prm(UInt16 connect_no, UInt16 axis, Double start_vel, Double max_vel, Double stop_vel, Double t_acc, Double t_dec ,Double s_ratio, Double max_acc)               //set motion parameter for a constant jerk
        {
            UInt32 result = MINEVIA.MC_SetAxisMotionPrm(connect_no, axis, start_vel, max_vel, stop_vel, t_acc, t_dec, s_ratio, max_acc);
            Global.Log_AddFunctionMessage("MC_SetAxisMotionPrm", result, connect_no.ToString(), axis.ToString(), start_vel.ToString(), max_vel.ToString(), stop_vel.ToString(), t_acc.ToString(), t_dec.ToString(), s_ratio.ToString(), max_acc.ToString());
            return result;
        }

        /// <summary>
        /// The seven outputs come back through ref in the same order the setter takes them. Each is
        /// logged with Double.ToString after the call.
        /// </summary>
        public UInt32 mc_get_axis_motion_prm(UInt16 connect_no, UInt16 axis, ref Double start_vel, ref Double max_vel, ref Double stop_vel, ref Double t_acc, ref Double t_dec, ref Double s_ratio, ref double max_acc)               //get motion parameter for a constant jerk
        {
            UInt32 result = MINEVIA.MC_GetAxisMotionPrm(connect_no, axis, ref start_vel, ref max_vel, ref stop_vel, ref t_acc, ref t_dec, ref s_ratio, ref max_acc);
            Global.Log_AddFunctionMessage("MC_GetAxisMotionPrm", result, connect_no.ToString(), axis.ToString(), start_vel.ToString(), max_vel.ToString(), stop_vel.ToString(), t_acc.ToString(), t_dec.ToString(), s_ratio.ToString(), max_acc.ToString());
            return result;
        }

        /// <summary>
        /// The signature matches mc_set_axis_motion_prm except that the fourth and fifth values are
        /// named acc and dec instead of t_acc and t_dec. A call meant for one method compiles
        /// against the other without any error.
        /// </summary>
        public UInt32 mc_set_axis_motion_prm_acc(UInt16 connect_no, UInt16 axis, Double start_vel, Double max_vel, Double stop_vel, Double acc, Double dec, Double s_ratio, Double max_acc)               //set motion parameter for a constant acceleration
        {
            UInt32 result = MINEVIA.MC_SetAxisMotionPrmAcc(connect_no, axis, start_vel, max_vel, stop_vel, acc, dec, s_ratio, max_acc);
            Global.Log_AddFunctionMessage("MC_SetAxisMotionPrmAcc", result, connect_no.ToString(), axis.ToString(), start_vel.ToString(), max_vel.ToString(), stop_vel.ToString(), acc.ToString(), dec.ToString(), s_ratio.ToString(), max_acc.ToString());
            return result;
        }

        /// <summary>
        /// Reads back the seven values in the order mc_set_axis_motion_prm_acc takes them, and logs
        /// them all after the call.
        /// </summary>
        public UInt32 mc_get_axis_motion_prm_acc(UInt16 connect_no, UInt16 axis, ref Double start_vel, ref Double max_vel, ref Double stop_vel, ref Double acc, ref Double dec, ref Double s_ratio, ref double max_acc)               //get motion parameter for a constant acceleration
        {
            UInt32 result = MINEVIA.MC_GetAxisMotionPrmAcc(connect_no, axis, ref  start_vel, ref  max_vel, ref  stop_vel, ref  acc, ref  dec, ref  s_ratio, ref max_acc);
            Global.Log_AddFunctionMessage("MC_GetAxisMotionPrmAcc", result, connect_no.ToString(), axis.ToString(), start_vel.ToString(), max_vel.ToString(), stop_vel.ToString(), acc.ToString(), dec.ToString(), s_ratio.ToString(), max_acc.ToString());
            return result;
        }

        /// <summary>
        /// Every profile value travels with the move itself. Nothing here reads or reuses what
        /// mc_set_axis_motion_prm stored, and all ten values go to MC_MoveAbsolute unchanged.
        /// </summary>
        public UInt32 mc_move_absolute(UInt16 connect_no, UInt16 axis, Double pos, Double start_V, Double stop_V, Double Vel, Double Acc, Double Dec, Double S_Ratio, double maxAcc)               //指定绝对坐标的点位运动
        {
            UInt32 result = MINEVIA.MC_MoveAbsolute(connect_no, axis, pos, start_V, stop_V, Vel, Acc, Dec, S_Ratio, maxAcc);
               Global.Log_AddFunctionMessage("MC_MoveAbsolute", result, connect_no.ToString(), axis.ToString(), pos.ToString(), start_V.ToString(), stop_V.ToString(), Vel.ToString(), Acc.ToString(), Dec.ToString(), S_Ratio.ToString(), maxAcc.ToString());
               return result;
        }

        /// <summary>
        /// Signature and logging match mc_move_absolute exactly, and only the MINEVIA member and
        /// logged name differ. Swapping one for the other compiles and runs with no warning, so the
        /// logged name is the way to tell which move was sent.
        /// </summary>
        public UInt32 mc_move_relative(UInt16 connect_no, UInt16 axis, Double pos, Double start_V, Double stop_V, Double Vel, Double Acc, Double Dec, Double S_Ratio, double maxAcc)               //指定相对坐标的点位运动
        {
            UInt32 result = MINEVIA.MC_MoveRelative(connect_no, axis, pos, start_V, stop_V, Vel, Acc, Dec, S_Ratio,  maxAcc);
            Global.Log_AddFunctionMessage("MC_MoveRelative", result, connect_no.ToString(), axis.ToString(), pos.ToString(), start_V.ToString(), stop_V.ToString(), Vel.ToString(), Acc.ToString(), Dec.ToString(), S_Ratio.ToString(), maxAcc.ToString());
            return result;
        }

        /// <summary>
        /// first_pos is a separate argument from next_pos, and the next_* timing values sit between
        /// them in the parameter list. Positional calls must keep that order.
        /// </summary>
        public UInt32 mc_move_multi_pos(UInt16 connect_no, UInt16 axis, UInt16 pos_mode, Double first_pos, Double next_max_v, Double next_stop_v, Double next_acc_t, Double next_dec_t, Double next_pos)               //轴但轴P->T连续运动
        {
            UInt32 result = MINEVIA.MC_MoveMultiPos(connect_no, axis, pos_mode, first_pos, next_max_v, next_stop_v, next_acc_t, next_dec_t, next_pos);
            Global.Log_AddFunctionMessage("MC_MoveMultiPos", result, connect_no.ToString(), axis.ToString(), pos_mode.ToString(), first_pos.ToString(), next_max_v.ToString(), next_stop_v.ToString(), next_acc_t.ToString(), next_dec_t.ToString(), next_pos.ToString());
            return result;
        }

        /// <summary>
        /// The smallest move call here, with one position and a pos_mode flag and no profile
        /// values. Any profile has to come from settings made earlier through other calls.
        /// </summary>
        public UInt32 mc_move_pos(UInt16 connect_no, UInt16 axis, UInt16 pos_mode, Double pos)               //单轴P->T运动
        {
            UInt32 result = MINEVIA.MC_MovePos(connect_no, axis, pos_mode, pos);
            Global.Log_AddFunctionMessage("MC_MovePos", result, connect_no.ToString(), axis.ToString(), pos_mode.ToString(), pos.ToString());
            return result;
        }

        /// <summary>
        /// axis_num is forwarded separately from the three arrays, and nothing here checks it
        /// against their lengths. The log lists every element of each array, so entries beyond
        /// axis_num appear even if MC_MovePosMultiAxes ignores them. A null array throws
        /// NullReferenceException in its foreach after the call has run.
        /// </summary>
        public UInt32 mc_move_pos_multi_axes(UInt16 connect_no, UInt16 axis_num, UInt16[] axis, UInt16[] pos_mode, Double[] pos)				//多轴SP->T运动
        {
            UInt32 result = MINEVIA.MC_MovePosMultiAxes(connect_no, axis_num, axis, pos_mode, pos);
            String Axis="[";
            foreach (UInt16 ax in axis)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String PosMode = "[";
            foreach (UInt16 pm in pos_mode)
            {
                PosMode += pm.ToString() + ",";
            }
            PosMode += "]";
            // Double.ToString uses the current culture, so under a culture with a comma decimal
            // separator 10.5 logs as 10,5. The list then reads [10,5,-3,] and is harder to split.
            String Pos = "[";
            foreach (Double Ps in pos)
            {
                Pos += Ps.ToString() + ",";
            }
            Pos += "]";
            Global.Log_AddFunctionMessage("MC_MovePosMultiAxes", result, connect_no.ToString(), axis_num.ToString(), Axis, PosMode, Pos);        
            return result;
        }

        /// <summary>
        /// Same nine profile values as mc_move_absolute minus the position, in the order start_V,
        /// stop_V, Vel, Acc, Dec, S_Ratio, maxAcc.
        /// </summary>
        public UInt32 mc_move_velocity(UInt16 connect_no, UInt16 axis, Double start_V, Double stop_V, Double Vel, Double Acc, Double Dec, Double S_Ratio, double maxAcc)               //以给定的速度、加速度进行连续运动
        {
            UInt32 result = MINEVIA.MC_MoveVelocity(connect_no, axis, start_V, stop_V, Vel, Acc, Dec, S_Ratio, maxAcc);
            Global.Log_AddFunctionMessage("MC_MoveVelocity", result, connect_no.ToString(), axis.ToString(), start_V.ToString(), stop_V.ToString(), Vel.ToString(), Acc.ToString(), Dec.ToString(), S_Ratio.ToString(), maxAcc.ToString());
            return result;
        }

        /// <summary>
        /// Takes one velocity and no profile, and logs the three inputs.
        /// </summary>
        public UInt32 mc_move_vel(UInt16 connect_no, UInt16 axis, Double vel)				//单轴V运行模式的运动
        {
            UInt32 result = MINEVIA.MC_MoveVel(connect_no, axis, vel);
            Global.Log_AddFunctionMessage("MC_MoveVel", result, connect_no.ToString(), axis.ToString(), vel.ToString());
            return result;
        }

        /// <summary>
        /// axis_num is forwarded beside the two arrays without a length check. For axis_num 2, axis
        /// {0,1} and vel {5,-5}, the entry shows 2, [0,1,], [5,-5,].
        /// </summary>
        public UInt32 mc_move_vel_multi_axes(UInt16 connect_no, UInt16 axis_num, UInt16[] axis, Double[] vel)				//多轴V->T运动
        {
            UInt32 result = MINEVIA.MC_MoveVelMultiAxes(connect_no, axis_num, axis, vel);
            String Axis = "[";
            foreach (UInt16 ax in axis)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String Vel = "[";
            foreach (Double vl in vel)
            {
                Vel += vl.ToString() + ",";
            }
            Vel += "]";
            Global.Log_AddFunctionMessage("MC_MoveVelMultiAxes", result, connect_no.ToString(), axis_num.ToString(), Axis, Vel);      
            return result;
        }

        /// <summary>
        /// Sends a new absolute velocity for one axis; mc_move_update_vel_ratio is the variant that
        /// takes a ratio instead.
        /// </summary>
        public UInt32 mc_move_update_vel(UInt16 connect_no, UInt16 axis, Double vel)				//更新V模式运动的速度
        {
            UInt32 result = MINEVIA.MC_MoveUpdateVel(connect_no, axis, vel);
            Global.Log_AddFunctionMessage("MC_MoveUpdateVel", result, connect_no.ToString(), axis.ToString(), vel.ToString());
            return result;
        }

        /// <summary>
        /// ratio is forwarded as a Double with no range check, so 0, negative and very large values
        /// all reach MINEVIA.
        /// </summary>
        public UInt32 mc_move_update_vel_ratio(UInt16 connect_no, UInt16 axis, Double ratio)              //更新V模式运动的速度倍率
        {
            // The MINEVIA member is spelled MC_MoveUpateVelRatio and the log uses the same spelling,
            // so a log search for "UpdateVelRatio" will not find these entries.
            UInt32 result = MINEVIA.MC_MoveUpateVelRatio(connect_no, axis, ratio);
            Global.Log_AddFunctionMessage("MC_MoveUpateVelRatio", result, connect_no.ToString(), axis.ToString(), ratio.ToString());
            return result;
        }

        /// <summary>
        /// mc_get_home_prm returns the same seven homing settings through ref in the same order, so
        /// a get after this call can be checked field by field in the log.
        /// </summary>
        public UInt32 mc_home(UInt16 connect_no, UInt16 axis, UInt16 pos_object, UInt16 home_mode, Int32 home_dir, UInt16 home_logic, UInt16 ez_count, UInt16 offset_mode, Double pos_offset)               //轴的回零
        {
            // home_dir is the only signed homing setting; the other homing settings are UInt16.
            // Negative values are passed to MINEVIA and logged unchanged.
            UInt32 result = MINEVIA.MC_Home(connect_no, axis, pos_object, home_mode, home_dir, home_logic, ez_count, offset_mode, pos_offset);
            Global.Log_AddFunctionMessage("MC_Home", result, connect_no.ToString(), axis.ToString(), pos_object.ToString(), home_mode.ToString(), home_dir.ToString(), home_logic.ToString(), ez_count.ToString(), offset_mode.ToString(), pos_offset.ToString());
            return result;
        }

        /// <summary>
        /// startVel and maxVel are Int32 while tAcc is a Double. Fractional velocities cannot be
        /// passed to this method; a caller holding Doubles has to convert them and loses the
        /// fraction.
        /// </summary>
        public UInt32 mc_home_ex(UInt16 connect_no, UInt16 axis, Int32 startVel, Int32 maxVel, Double tAcc)               //扩展功能：轴速度模式激活回零
        {
            UInt32 result = MINEVIA.MC_HomeEx(connect_no, axis, startVel, maxVel, tAcc);
            Global.Log_AddFunctionMessage("MC_HomeEx", result, connect_no.ToString(), axis.ToString(), startVel.ToString(), maxVel.ToString(), tAcc.ToString());
            return result;
        }

        /// <summary>
        /// All seven settings come back through ref, home_dir as Int32 like its setter. The entry
        /// shows them in the order mc_home takes them.
        /// </summary>
        public UInt32 mc_get_home_prm(UInt16 connect_no, UInt16 axis, ref UInt16 pos_object, ref UInt16 home_mode, ref Int32 home_dir, ref UInt16 home_logic, ref UInt16 ez_count, ref UInt16 offset_mode, ref Double pos_offset)               //获取轴回零参数
        {
            UInt32 result = MINEVIA.MC_GetHomePrm(connect_no, axis, ref pos_object, ref home_mode, ref home_dir, ref home_logic, ref ez_count, ref offset_mode, ref pos_offset);
            Global.Log_AddFunctionMessage("MC_GetHomePrm", result, connect_no.ToString(), axis.ToString(), pos_object.ToString(), home_mode.ToString(), home_dir.ToString(), home_logic.ToString(), ez_count.ToString(), offset_mode.ToString(), pos_offset.ToString());
            return result;
        }

        /// <summary>
        /// complete_state comes back through ref. printMsg lets a caller that reads it repeatedly
        /// keep those reads out of the log while the call still runs.
        /// </summary>
        public UInt32 mc_get_home_result(UInt16 connect_no, UInt16 axis, ref UInt16 complete_state, Boolean printMsg)               //获取轴的回零结果
        {
            UInt32 result = MINEVIA.MC_GetHomeResult(connect_no, axis, ref complete_state);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetHomeResult", result, connect_no.ToString(), axis.ToString(), complete_state.ToString());
            }
            return result;
        }
        
        /// <summary>
        /// stop_mode and stop_time are forwarded together. Nothing here checks whether stop_time
        /// matters for a given stop_mode.
        /// </summary>
        public UInt32 mc_stop_crd(UInt16 connect_no, UInt16 crd, UInt16 stop_mode, Double stop_time)               //减速停止坐标系运动
        {
            UInt32 result = MINEVIA.MC_StopCrd(connect_no, crd, stop_mode, stop_time);
            Global.Log_AddFunctionMessage("MC_StopCrd", result, connect_no.ToString(), crd.ToString(), stop_mode.ToString(), stop_time.ToString());
            return result;
        }

        /// <summary>
        /// Reads both stop settings for one coordinate system through ref, in the same order
        /// mc_stop_crd takes them.
        /// </summary>
        public UInt32 mc_get_crd_stop_mode_time(UInt16 connect_no, UInt16 crd, ref UInt16 stop_mode, ref Double stop_time)               //获取坐标系减速停止方式和停止时间
        {
            UInt32 result = MINEVIA.MC_GetCrdStopModeTime(connect_no, crd, ref stop_mode, ref stop_time);
            Global.Log_AddFunctionMessage("MC_GetCrdStopModeTime", result, connect_no.ToString(), crd.ToString(), stop_mode.ToString(), stop_time.ToString());
            return result;
        }

        /// <summary>
        /// Sets only the time. This class has no separate setter for the mode, which is passed only
        /// through mc_stop_crd.
        /// </summary>
        public UInt32 mc_set_crd_stop_time(UInt16 connect_no, UInt16 crd, Double stop_time)               //设置坐标系的减速停止时间
        {
            UInt32 result = MINEVIA.MC_SetCrdStopTime(connect_no, crd, stop_time);
            Global.Log_AddFunctionMessage("MC_SetCrdStopTime", result, connect_no.ToString(), crd.ToString(), stop_time.ToString());
            return result;
        }

        /// <summary>
        /// crd_state comes back through ref. Unlike the axis status reads, this method has no
        /// printMsg flag, so each call writes a log entry.
        /// </summary>
        public UInt32 mc_get_crd_check_done(UInt16 connect_no, UInt16 crd, ref UInt16 crd_state)               //坐标系运动状态检测
        {
            UInt32 result = MINEVIA.MC_GetCrdCheckDone(connect_no, crd, ref crd_state);
            Global.Log_AddFunctionMessage("MC_GetCrdCheckDone", result, connect_no.ToString(), crd.ToString(), crd_state.ToString());
            return result;
        }
		 
        /// <summary>
        /// speed comes back through ref and is logged with Double.ToString, so the entry shows the
        /// value at the moment of the call.
        /// </summary>
        public UInt32 mc_get_crd_cmd_speed(UInt16 connect_no, UInt16 crd, ref Double speed)               //获取坐标系插补速度
        {
           UInt32 result = MINEVIA.MC_GetCrdCmdSpeed(connect_no, crd, ref speed);
             Global.Log_AddFunctionMessage("MC_GetCrdCmdSpeed", result, connect_no.ToString(), crd.ToString(), speed.ToString());
             return result;
        }

        /// <summary>
        /// The coordinate-system counterpart of mc_set_axis_min_even_time. crd takes the place of
        /// axis with the same UInt16 type, so mixing the two compiles.
        /// </summary>
        public UInt32 mc_set_crd_min_even_time(UInt16 connect_no, UInt16 crd, Double minEvenTime) //设置坐标系最小匀速时间
        { 
            UInt32 result = MINEVIA.MC_SetCrdMinEvenTime(connect_no, crd, minEvenTime);
            Global.Log_AddFunctionMessage("MC_SetCrdMinEvenTime", result, connect_no.ToString(), crd.ToString(), minEvenTime.ToString());
            return result;
        }
        /// <summary>
        /// Reads back the value given to mc_set_crd_min_even_time for the same crd through ref.
        /// </summary>
        public UInt32 mc_get_crd_min_even_time(UInt16 connect_no, UInt16 crd, ref Double minEvenTime) //获取坐标系最小匀速时间
        {
            UInt32 result = MINEVIA.MC_GetCrdMinEvenTime(connect_no, crd, ref minEvenTime);
            Global.Log_AddFunctionMessage("MC_GetCrdMinEvenTime", result, connect_no.ToString(), crd.ToString(), minEvenTime.ToString());
            return result;
        }

        /// <summary>
        /// Mirrors mc_set_axis_vel_plan_mode with crd in place of axis. vel_mode, sRatio and maxAcc
        /// are forwarded unchecked.
        /// </summary>
        public UInt32 mc_set_crd_vel_plan_mode(UInt16 connect_no, UInt16 crd, UInt16 vel_mode, Double sRatio, double maxAcc)               //设置坐标系速度规划模式
        {
            UInt32 result = MINEVIA.MC_SetCrdVelPlanMode(connect_no, crd, vel_mode, sRatio, maxAcc);
            Global.Log_AddFunctionMessage("MC_SetCrdVelPlanMode", result, connect_no.ToString(), crd.ToString(), vel_mode.ToString(), sRatio.ToString(), maxAcc.ToString());
            return result;
        }

        /// <summary>
        /// Returns the three settings in the same order as its setter, so a round trip can be
        /// compared in the log.
        /// </summary>
        public UInt32 mc_get_crd_vel_plan_mode(UInt16 connect_no, UInt16 crd, ref UInt16 vel_mode, ref Double sRatio, ref double maxAcc)               //获取坐标系速度规划模式设置
        {
            UInt32 result =  MINEVIA.MC_GetCrdVelPlanMode(connect_no, crd, ref vel_mode, ref sRatio, ref maxAcc);
            Global.Log_AddFunctionMessage("MC_GetCrdVelPlanMode", result, connect_no.ToString(), crd.ToString(), vel_mode.ToString(), sRatio.ToString(), maxAcc.ToString());
            return result;
        }

        /// <summary>
        /// ifEnable is a UInt16 rather than a bool, so any number is forwarded and logged as given.
        /// </summary>
        public UInt32 mc_set_crd_vel_smooth(UInt16 connect_no, UInt16 crd, UInt16 ifEnable, Double smTime)
        {
            UInt32 result = MINEVIA.MC_SetCrdVelSmooth(connect_no, crd, ifEnable, smTime);
            Global.Log_AddFunctionMessage("MC_SetCrdVelSmooth", result, connect_no.ToString(), crd.ToString(), ifEnable.ToString(), smTime.ToString());
            return result;
        }

        /// <summary>
        /// ifEnable and smTime come back through ref, in the order mc_set_crd_vel_smooth takes
        /// them.
        /// </summary>
        public UInt32 mc_get_crd_vel_smooth(UInt16 connect_no, UInt16 crd, ref UInt16 ifEnable, ref Double smTime)
        {
            UInt32 result = MINEVIA.MC_GetCrdVelSmooth(connect_no, crd, ref ifEnable, ref smTime);
            Global.Log_AddFunctionMessage("MC_GetCrdVelSmooth", result, connect_no.ToString(), crd.ToString(), ifEnable.ToString(), smTime.ToString());
            return result;
        }

        /// <summary>
        /// Same parameter order as mc_set_axis_motion_prm, start_vel, max_vel, stop_vel, then
        /// times, with crd replacing axis.
        /// </summary>
        public UInt32 mc_set_crd_motion_prm(UInt16 connect_no, UInt16 crd, Double start_vel, Double max_vel, Double stop_vel, Double t_acc, Double t_dec ,Double s_ratio, Double max_acc)               //set motion parameter for a constant jerk
        {
            UInt32 result = MINEVIA.MC_SetCrdMotionPrm(connect_no, crd, start_vel, max_vel, stop_vel, t_acc, t_dec, s_ratio, max_acc);
            Global.Log_AddFunctionMessage("MC_SetCrdMotionPrm", result, connect_no.ToString(), crd.ToString(), start_vel.ToString(), max_vel.ToString(), stop_vel.ToString(), t_acc.ToString(), t_dec.ToString(), s_ratio.ToString(), max_acc.ToString());
            return result;
        }
        
        /// <summary>
        /// Returns the seven values through ref in the setter's order. The entry logs them after
        /// connect_no and crd.
        /// </summary>
        public UInt32 mc_get_crd_motion_prm(UInt16 connect_no, UInt16 crd, ref Double start_vel, ref Double max_vel, ref Double stop_vel, ref Double t_acc, ref Double t_dec, ref Double s_ratio, ref Double max_acc)               //get motion parameter for a constant jerk
        {
            UInt32 result = MINEVIA.MC_GetCrdMotionPrm(connect_no, crd, ref start_vel, ref max_vel, ref stop_vel, ref t_acc, ref t_dec, ref s_ratio, ref max_acc);
            Global.Log_AddFunctionMessage("MC_GetCrdMotionPrm", result, connect_no.ToString(), crd.ToString(), start_vel.ToString(), max_vel.ToString(), stop_vel.ToString(), t_acc.ToString(), t_dec.ToString(), s_ratio.ToString(), max_acc.ToString());
            return result;
        }

        /// <summary>
        /// Differs from mc_set_crd_motion_prm only by taking acc and dec instead of times. Both
        /// methods have identical parameter types, so a call meant for one compiles against the
        /// other.
        /// </summary>
        public UInt32 mc_set_crd_motion_prm_acc(UInt16 connect_no, UInt16 crd, Double start_vel, Double max_vel, Double stop_vel, Double acc, Double dec, Double s_ratio, Double max_acc)               //set motion parameter for a constant acceleration
        {
            UInt32 result = MINEVIA.MC_SetCrdMotionPrmAcc(connect_no, crd, start_vel, max_vel, stop_vel, acc, dec, s_ratio, max_acc);
            Global.Log_AddFunctionMessage("MC_SetCrdMotionPrmAcc", result, connect_no.ToString(), crd.ToString(), start_vel.ToString(), max_vel.ToString(), stop_vel.ToString(), acc.ToString(), dec.ToString(), s_ratio.ToString(), max_acc.ToString());
            return result;
        }

        /// <summary>
        /// Reads back the seven acc-variant values through ref, in the order
        /// mc_set_crd_motion_prm_acc takes them.
        /// </summary>
        public UInt32 mc_get_crd_motion_prm_acc(UInt16 connect_no, UInt16 crd, ref Double start_vel, ref Double max_vel, ref Double stop_vel, ref Double acc, ref Double dec, ref Double s_ratio, ref Double max_acc)               //get motion parameter for a constant acceleration
        {
            UInt32 result = MINEVIA.MC_GetCrdMotionPrmAcc(connect_no, crd, ref start_vel, ref max_vel, ref stop_vel, ref acc, ref dec, ref s_ratio, ref max_acc);
             Global.Log_AddFunctionMessage("MC_GetCrdMotionPrmAcc", result, connect_no.ToString(), crd.ToString(), start_vel.ToString(), max_vel.ToString(), stop_vel.ToString(), acc.ToString(), dec.ToString(), s_ratio.ToString(), max_acc.ToString());
             return result;
        }
        	
        /// <summary>
        /// AxisNum is forwarded beside AxisList and Dist without a length check. The log prints
        /// every element of both arrays, so extra elements beyond AxisNum still show up. For
        /// AxisNum 2, AxisList {0,1} and Dist {100,50}, the entry shows [0,1,] and [100,50,].
        /// </summary>
        public UInt32 mc_move_linear(UInt16 ConnectNo, UInt16 Crd, UInt16 AxisNum, UInt16[] AxisList, Double[] Dist, UInt16 Crd_Mode)               //坐标系直线插补
        {
            UInt32 result = MINEVIA.MC_MoveLinear(ConnectNo, Crd, AxisNum, AxisList, Dist, Crd_Mode);
            // The list is built only after MC_MoveLinear returns, so a null AxisList is passed to
            // MINEVIA first and then throws NullReferenceException here, and the code is lost.
            String Axis = "[";
            foreach (UInt16 ax in AxisList)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String Distance = "[";
            foreach (Double dt in Dist)
            {
                Distance += dt.ToString() + ",";
            }
            Distance += "]";
            Global.Log_AddFunctionMessage("MC_MoveLinear", result, ConnectNo.ToString(), Crd.ToString(), AxisNum.ToString(), Axis, Distance, Crd_Mode.ToString());     
            return result;
        }

        /// <summary>
        /// Target_Pos and Cen_Pos are logged in full alongside AxisList. Arc_Dir and Circle are
        /// forwarded as given; Circle is a UInt32, so negative counts cannot be passed.
        /// </summary>
        public UInt32 mc_move_plane_arcC(UInt16 ConnectNo, UInt16 Crd, UInt16 AxisNum, UInt16[] AxisList, Double[] Target_Pos, Double[] Cen_Pos, UInt16 Arc_Dir, UInt32 Circle, UInt16 Crd_Mode)               //坐标系平面内圆弧插补
        {
            UInt32 result = MINEVIA.MC_MovePlaneArcC(ConnectNo, Crd, AxisNum, AxisList, Target_Pos, Cen_Pos, Arc_Dir, Circle, Crd_Mode);
            String Axis = "[";
            foreach (UInt16 ax in AxisList)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String TargetPos = "[";
            foreach (Double TP in Target_Pos)
            {
                TargetPos += TP.ToString() + ",";
            }
            TargetPos += "]";
            String CenPos = "[";
            foreach (Double CP in Cen_Pos)
            {
                CenPos += CP.ToString() + ",";
            }
            CenPos += "]";
            Global.Log_AddFunctionMessage("MC_MovePlaneArcC", result, ConnectNo.ToString(), Crd.ToString(), AxisNum.ToString(), Axis, TargetPos, CenPos, Arc_Dir.ToString(), Circle.ToString(), Crd_Mode.ToString());     
            return result;
        }
        
        /// <summary>
        /// Takes a single Arc_Radius Double in place of the Cen_Pos array of mc_move_plane_arcC.
        /// The remaining arguments, and their order, are the same as that method's.
        /// </summary>
        public UInt32 mc_move_plane_arcR(UInt16 ConnectNo, UInt16 Crd, UInt16 AxisNum, UInt16[] AxisList, Double[] Target_Pos, Double Arc_Radius, UInt16 Arc_Dir, UInt32 Circle, UInt16 Crd_Mode)               //坐标系平面内圆弧插补
        {
            UInt32 result = MINEVIA.MC_MovePlaneArcR(ConnectNo, Crd, AxisNum, AxisList, Target_Pos, Arc_Radius, Arc_Dir, Circle, Crd_Mode);
            String Axis = "[";
            foreach (UInt16 ax in AxisList)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String TargetPos = "[";
            foreach (Double TP in Target_Pos)
            {
                TargetPos += TP.ToString() + ",";
            }
            TargetPos += "]";
            Global.Log_AddFunctionMessage("MC_MovePlaneArcR", result, ConnectNo.ToString(), Crd.ToString(), AxisNum.ToString(), Axis, TargetPos, Arc_Radius.ToString(), Arc_Dir.ToString(), Circle.ToString(), Crd_Mode.ToString());           
            return result;
        }
        /// <summary>
        /// Defines the arc by Mid_Pos instead of a center or radius, and takes no Arc_Dir. The
        /// logged lists are AxisList, Target_Pos and Mid_Pos in that order.
        /// </summary>
        public UInt32 mc_move_plane_arc3P(UInt16 ConnectNo, UInt16 Crd, UInt16 AxisNum, UInt16[] AxisList, Double[] Target_Pos, Double[] Mid_Pos, UInt32 Circle, UInt16 Crd_Mode)               //坐标系平面内圆弧插补
        {
            UInt32 result =  MINEVIA.MC_MovePlaneArc3P(ConnectNo, Crd, AxisNum, AxisList, Target_Pos, Mid_Pos, Circle, Crd_Mode);
            String Axis = "[";
            foreach (UInt16 ax in AxisList)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String TargetPos = "[";
            foreach (Double TP in Target_Pos)
            {
                TargetPos += TP.ToString() + ",";
            }
            TargetPos += "]";
            String Mid_PosL = "[";
            foreach (Double MTP in  Mid_Pos)
            {
                Mid_PosL += MTP.ToString() + ",";
            }
            Mid_PosL += "]";
            Global.Log_AddFunctionMessage("MC_MovePlaneArc3P", result, ConnectNo.ToString(), Crd.ToString(), AxisNum.ToString(), Axis, TargetPos, Mid_PosL, Circle.ToString(), Crd_Mode.ToString());          
            return result;
        }

        /// <summary>
        /// mark here is a UInt32, while mc_get_crd_buf_status returns curRunningMark as a UInt16.
        /// Comparing the two needs a cast, and a mark above 65535 cannot be matched against
        /// curRunningMark.
        /// </summary>
        public UInt32 mc_get_crd_status(UInt16 ConnectNo, UInt16 Crd, ref UInt16 runningState, ref UInt32 mark, ref UInt16 runningMode)
        {
            UInt32 result = MINEVIA.MC_GetCrdStatus(ConnectNo, Crd, ref runningState, ref mark, ref runningMode);
            Global.Log_AddFunctionMessage("MC_GetCrdStatus", result, ConnectNo.ToString(), Crd.ToString(), runningState.ToString(), mark.ToString(), runningMode.ToString());
            return result;
        }

        /// <summary>
        /// Three UInt16 values come back through ref, so freeSpace and usedSpace each top out at
        /// 65535 as seen from this method.
        /// </summary>
        public UInt32 mc_get_crd_buf_status(UInt16 ConnectNo, UInt16 Crd, ref UInt16 curRunningMark, ref UInt16 freeSpace, ref UInt16 usedSpace)
        {
            UInt32 result = MINEVIA.MC_GetCrdBufStatus(ConnectNo, Crd, ref curRunningMark, ref freeSpace, ref usedSpace);
            Global.Log_AddFunctionMessage("MC_GetCrdBufStatus", result, ConnectNo.ToString(), Crd.ToString(), curRunningMark.ToString(), freeSpace.ToString(), usedSpace.ToString());
            return result;
        }

        /// <summary>
        /// mark is a UInt32 here, the same width as in mc_get_crd_status. linkToLast is a UInt16
        /// flag forwarded as given. feedVel and endVel follow Crd_Mode in the parameter list, and
        /// AxisNum is not checked against the two array lengths.
        /// </summary>
        public UInt32 mc_move_conti_linear(UInt16 ConnectNo, UInt16 Crd, UInt16 AxisNum, UInt16[] AxisList, Double[] Dist, UInt16 Crd_Mode, UInt32 mark, UInt16 linkToLast, Double feedVel, Double endVel)
        {
            UInt32 result = MINEVIA.MC_MoveContiLinear(ConnectNo, Crd, AxisNum, AxisList, Dist, Crd_Mode, mark, linkToLast, feedVel, endVel);
            String Axis = "[";
            foreach (UInt16 ax in AxisList)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String Distance = "[";
            foreach (Double dt in Dist)
            {
                Distance += dt.ToString() + ",";
            }
            Distance += "]";
            Global.Log_AddFunctionMessage("MC_MoveContiLinear", result, ConnectNo.ToString(), Crd.ToString(), AxisNum.ToString(), Axis, Distance, Crd_Mode.ToString(), mark.ToString(), linkToLast.ToString(), feedVel.ToString(), endVel.ToString());      
            return result;
        }
        
        /// <summary>
        /// Takes only the connection and coordinate system numbers, which are also all the entry
        /// holds.
        /// </summary>
        public UInt32 mc_set_crd_cmd_wait(UInt16 ConnectNo, UInt16 Crd)
        {
            UInt32 result = MINEVIA.MC_SetCrdCmdWait(ConnectNo, Crd);
            Global.Log_AddFunctionMessage("MC_SetCrdCmdWait", result, ConnectNo.ToString(), Crd.ToString());
            return result;
        }
        
        /// <summary>
        /// Same shape as mc_set_crd_cmd_wait, with only the member name and logged name differing.
        /// </summary>
        public UInt32 mc_set_crd_cmd_start(UInt16 ConnectNo, UInt16 Crd)
        {
            UInt32 result =  MINEVIA.MC_SetCrdCmdStart(ConnectNo, Crd);
            Global.Log_AddFunctionMessage("MC_SetCrdCmdStart", result, ConnectNo.ToString(), Crd.ToString());
            return result;
        }

        /// <summary>
        /// lookaheadMode is a UInt16 forwarded as given, with no check of allowed values here.
        /// </summary>
        public UInt32 mc_set_crd_look_ahead(UInt16 ConnectNo, UInt16 Crd, UInt16 lookaheadMode)
        {
            UInt32 result = MINEVIA.MC_SetCrdLookAhead(ConnectNo, Crd, lookaheadMode);
            Global.Log_AddFunctionMessage("MC_SetCrdLookAhead", result, ConnectNo.ToString(), Crd.ToString(), lookaheadMode.ToString());
            return result;
        }

        /// <summary>
        /// Returns lookaheadMode through ref, so its incoming value shows in the log if the call
        /// does not write it.
        /// </summary>
        public UInt32 mc_get_crd_look_ahead(UInt16 ConnectNo, UInt16 Crd, ref UInt16 lookaheadMode)
        {
             UInt32 result =  MINEVIA.MC_GetCrdLookAhead(ConnectNo, Crd, ref lookaheadMode);
             Global.Log_AddFunctionMessage("MC_GetCrdLookAhead", result, ConnectNo.ToString(), Crd.ToString(), lookaheadMode.ToString());
             return result;
        }
        
        /// <summary>
        /// cornerFlag is forwarded with the three limits whatever its value. Nothing here drops the
        /// limits when the flag might not use them.
        /// </summary>
        public UInt32 mc_set_crd_corner_prm(UInt16 ConnectNo, UInt16 Crd, UInt16 cornerFlag, Double maxPathError, Double maxVelLimit, Double maxAccLimit)               //加工转角预处理方式参数设置
         {
             UInt32 result =  MINEVIA.MC_SetCrdCornerPrm(ConnectNo, Crd, cornerFlag, maxPathError, maxVelLimit, maxAccLimit);
             Global.Log_AddFunctionMessage("MC_SetCrdCornerPrm", result, ConnectNo.ToString(), Crd.ToString(), cornerFlag.ToString(), maxPathError.ToString(), maxVelLimit.ToString(), maxAccLimit.ToString());
             return result;
         }

        /// <summary>
        /// Returns the flag and three limits through ref, in the order mc_set_crd_corner_prm takes
        /// them.
        /// </summary>
        public UInt32 mc_get_crd_corner_prm(UInt16 ConnectNo, UInt16 Crd, ref UInt16 cornerFlag, ref Double maxPathError, ref Double maxVelLimit, ref Double maxAccLimit)               //加工转角预处理方式参数读取
        {
             UInt32 result = MINEVIA.MC_GetCrdCornerPrm(ConnectNo, Crd, ref cornerFlag, ref maxPathError, ref maxVelLimit, ref maxAccLimit);
             Global.Log_AddFunctionMessage("MC_GetCrdCornerPrm", result, ConnectNo.ToString(), Crd.ToString(), cornerFlag.ToString(), maxPathError.ToString(), maxVelLimit.ToString(), maxAccLimit.ToString());
            return result;
        }
        
        /// <summary>
        /// ifEnable is a UInt16 rather than a bool, so any number reaches MINEVIA and the log
        /// unchanged.
        /// </summary>
        public UInt32 mc_power(UInt16 connect_no, UInt16 axis, UInt16 ifEnable)               //轴的伺服电机锁定控制
        { 
            UInt32 result = MINEVIA.MC_Power(connect_no, axis, ifEnable);
            Global.Log_AddFunctionMessage("MC_Power", result, connect_no.ToString(), axis.ToString(), ifEnable.ToString());
            return result;
        }

        /// <summary>
        /// pulse_mode is forwarded as a raw UInt16 with no check of allowed values here.
        /// </summary>
        public UInt32 mc_set_pulse_mode(UInt16 connect_no, UInt16 axis, UInt16 pulse_mode)               //设置控制器轴脉冲输出模式
        { 
            UInt32 result = MINEVIA.MC_SetPulseMode(connect_no, axis, pulse_mode);
            Global.Log_AddFunctionMessage("MC_SetPulseMode", result, connect_no.ToString(), axis.ToString(), pulse_mode.ToString());
            return result;
        }

        /// <summary>
        /// Returns pulse_mode through ref for the given axis and logs it in decimal.
        /// </summary>
        public UInt32 mc_get_pulse_mode(UInt16 connect_no, UInt16 axis, ref UInt16 pulse_mode)               //获取控制器轴的脉冲输出模式设置
        { 
            UInt32 result = MINEVIA.MC_GetPulseMode(connect_no, axis, ref pulse_mode);
            Global.Log_AddFunctionMessage("MC_GetPulseMode", result, connect_no.ToString(), axis.ToString(), pulse_mode.ToString());
            return result;
        }

        /// <summary>
        /// enc_mode and enc_dir are two separate UInt16 values, and neither is checked here.
        /// </summary>
        public UInt32 mc_set_encode_mode(UInt16 connect_no, UInt16 axis, UInt16 enc_mode, UInt16 enc_dir)               //设置控制器轴编码器计数模式
        {
             UInt32 result = MINEVIA.MC_SetEncodeMode(connect_no, axis, enc_mode, enc_dir);
             Global.Log_AddFunctionMessage("MC_SetEncodeMode", result, connect_no.ToString(), axis.ToString(), enc_mode.ToString(), enc_dir.ToString());
            return result;
        }
        
        /// <summary>
        /// Reads both encoder settings through ref in the setter's order.
        /// </summary>
        public UInt32 mc_get_encode_mode(UInt16 connect_no, UInt16 axis, ref UInt16 enc_mode, ref UInt16 enc_dir)               //获取控制器轴的编码器计数模式设置
        {
            UInt32 result = MINEVIA.MC_GetEncodeMode(connect_no, axis, ref enc_mode, ref enc_dir);
            Global.Log_AddFunctionMessage("MC_GetEncodeMode", result, connect_no.ToString(), axis.ToString(), enc_mode.ToString(), enc_dir.ToString());
            return result;
        }

        /// <summary>
        /// Same parameters and logging as mc_move_plane_arcC; only the MINEVIA member and logged
        /// name differ, so swapping them compiles silently.
        /// </summary>
        public UInt32 mc_move_space_arcC(UInt16 ConnectNo, UInt16 Crd, UInt16 AxisNum, UInt16[] AxisList, Double[] Target_Pos, Double[] Cen_Pos, UInt16 Arc_Dir, UInt32 Circle, UInt16 Crd_Mode)               //坐标系空间圆弧插补
        {
            UInt32 result = MINEVIA.MC_MoveSpaceArcC(ConnectNo, Crd, AxisNum, AxisList, Target_Pos, Cen_Pos, Arc_Dir, Circle, Crd_Mode);
            String Axis = "[";
            foreach (UInt16 ax in AxisList)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String TargetPos = "[";
            foreach (Double TP in Target_Pos)
            {
                TargetPos += TP.ToString() + ",";
            }
            TargetPos += "]";
            String CenPos = "[";
            foreach (Double CP in Cen_Pos)
            {
                CenPos += CP.ToString() + ",";
            }
            CenPos += "]";
            Global.Log_AddFunctionMessage("MC_MoveSpaceArcC", result, ConnectNo.ToString(), Crd.ToString(), AxisNum.ToString(), Axis, TargetPos, CenPos, Arc_Dir.ToString(), Circle.ToString(), Crd_Mode.ToString());
            return result;
        }

        /// <summary>
        /// Same parameters and logging as mc_move_plane_arc3P. Only the member called and the name
        /// written to the log set the two apart.
        /// </summary>
        public UInt32 mc_move_space_arc3P(UInt16 ConnectNo, UInt16 Crd, UInt16 AxisNum, UInt16[] AxisList, Double[] Target_Pos, Double[] Mid_Pos, UInt32 Circle, UInt16 Crd_Mode)               //坐标系空间圆弧插补
        {
            UInt32 result = MINEVIA.MC_MoveSpaceArc3P(ConnectNo, Crd, AxisNum, AxisList, Target_Pos, Mid_Pos, Circle, Crd_Mode);
            String Axis = "[";
            foreach (UInt16 ax in AxisList)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String TargetPos = "[";
            foreach (Double TP in Target_Pos)
            {
                TargetPos += TP.ToString() + ",";
            }
            TargetPos += "]";
            String Mid_PosL = "[";
            foreach (Double MTP in Mid_Pos)
            {
                Mid_PosL += MTP.ToString() + ",";
            }
            Mid_PosL += "]";
            Global.Log_AddFunctionMessage("MC_MoveSpaceArc3P", result, ConnectNo.ToString(), Crd.ToString(), AxisNum.ToString(), Axis, TargetPos, Mid_PosL, Circle.ToString(), Crd_Mode.ToString()); 
            return result;
        }

        /// <summary>
        /// short_len comes before long_len in the parameter list. Both are Doubles, so swapped
        /// arguments compile and are forwarded as given. The three arrays are logged in full after
        /// the call.
        /// </summary>
        public UInt32 mc_move_plane_ellipse(UInt16 ConnectNo, UInt16 Crd, UInt16 AxisNum, UInt16[] AxisList, Double[] Target_Pos, Double[] Cen_Pos, Double short_len, Double long_len, UInt16 Arc_Dir, UInt32 Circle, UInt16 Crd_Mode)
        {
            UInt32 result = MINEVIA.MC_MovePlaneEllipse(ConnectNo, Crd, AxisNum, AxisList, Target_Pos, Cen_Pos, short_len, long_len, Arc_Dir, Circle, Crd_Mode);
             String Axis = "[";
            foreach (UInt16 ax in AxisList)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String TargetPos = "[";
            foreach (Double TP in Target_Pos)
            {
                TargetPos += TP.ToString() + ",";
            }
            TargetPos += "]";
            String CenPos = "[";
            foreach (Double CP in Cen_Pos)
            {
                CenPos += CP.ToString() + ",";
            }
            CenPos += "]";
             Global.Log_AddFunctionMessage("MC_MovePlaneEllipse", result, ConnectNo.ToString(), Crd.ToString(), AxisNum.ToString(), Axis, TargetPos, CenPos, short_len.ToString(), long_len.ToString(),Arc_Dir.ToString(), Circle.ToString(), Crd_Mode.ToString()); 
             return result;
        }

        /// <summary>
        /// Axis_state comes back through ref as a UInt16 and is logged in decimal, so any bit flags
        /// in it have to be read from that decimal number. printMsg only gates the entry.
        /// </summary>
        public UInt32 mc_get_axis_machine_state(UInt16 connect_no, UInt16 axis, ref UInt16 Axis_state, Boolean printMsg)               //获取轴机械状态信号状态
        { 
            UInt32 result = MINEVIA.MC_GetAxisMachineState(connect_no, axis, ref Axis_state);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetAxisMachineState", result, connect_no.ToString(), axis.ToString(), Axis_state.ToString());
            }
            return result;
        }
        
        /// <summary>
        /// CheckDone comes back through ref. With printMsg false, repeated reads make no log
        /// entries while the call still runs each time.
        /// </summary>
        public UInt32 mc_get_axis_check_done(UInt16 connect_no, UInt16 axis, ref UInt16 CheckDone, Boolean printMsg)               //获取轴运动结束状态是否完成
        {
            UInt32 result = MINEVIA.MC_GetAxisCheckDone(connect_no, axis, ref CheckDone);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetAxisCheckDone", result, connect_no.ToString(), axis.ToString(), CheckDone.ToString());
            }
            return result;
        }
        
        /// <summary>
        /// Motion_Mode comes back through ref and is logged, when printMsg is true, in decimal.
        /// </summary>
        public UInt32 mc_get_axis_motion_mode(UInt16 connect_no, UInt16 axis, ref UInt16 Motion_Mode, Boolean printMsg)               //获取插补轴在规划器里的运动状态
        { 
            UInt32 result = MINEVIA.MC_GetAxisMotionMode(connect_no, axis, ref Motion_Mode);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetAxisMotionMode", result, connect_no.ToString(), axis.ToString(), Motion_Mode.ToString());
            }
            return result;
        }

        /// <summary>
        /// equvi is a Double forwarded unchecked, so 0 and negative values reach MINEVIA as given.
        /// </summary>
        public UInt32 mc_set_axis_equvi(UInt16 connect_no, UInt16 axis, Double equvi)               //设置轴的当量系数
        { 
            UInt32 result = MINEVIA.MC_SetAxisEquvi(connect_no, axis, equvi);
            Global.Log_AddFunctionMessage("MC_SetAxisEquvi", result, connect_no.ToString(), axis.ToString(), equvi.ToString());
            return result;
        }

        /// <summary>
        /// Reads back the factor given to mc_set_axis_equvi for the same axis through ref.
        /// </summary>
        public UInt32 mc_get_axis_equvi(UInt16 connect_no, UInt16 axis, ref Double equvi)               //获取轴的当量系数
        { 
            UInt32 result = MINEVIA.MC_GetAxisEquvi(connect_no, axis, ref equvi);
            Global.Log_AddFunctionMessage("MC_GetAxisEquvi", result, connect_no.ToString(), axis.ToString(), equvi.ToString());
            return result;
        }

        /// <summary>
        /// stop_mode and stop_time travel together, and nothing here ignores stop_time for any
        /// mode.
        /// </summary>
        public UInt32 mc_stop_axis(UInt16 connect_no, UInt16 axis, UInt16 stop_mode, Double stop_time)               //减速停止轴的运动
        {
            UInt32 result = MINEVIA.MC_StopAxis(connect_no, axis, stop_mode, stop_time);
            Global.Log_AddFunctionMessage("MC_StopAxis", result, connect_no.ToString(), axis.ToString(), stop_mode.ToString(), stop_time.ToString());
            return result;
        }

        /// <summary>
        /// Returns both stop settings through ref in the order mc_stop_axis takes them.
        /// </summary>
        public UInt32 mc_get_axis_stop_mode_time(UInt16 connect_no, UInt16 axis, ref UInt16 stop_mode, ref Double stop_time)               //获取轴减速停止方式和减速时间参数
        {
            UInt32 result = MINEVIA.MC_GetAxisStopModeTime(connect_no, axis, ref stop_mode, ref stop_time);
             Global.Log_AddFunctionMessage("MC_GetAxisStopModeTime", result, connect_no.ToString(), axis.ToString(), stop_mode.ToString(), stop_time.ToString());
            return result;
        }

        /// <summary>
        /// Sets only the time; the mode is passed only through mc_stop_axis.
        /// </summary>
        public UInt32 mc_set_axis_stop_time(UInt16 connect_no, UInt16 axis, Double stop_time)               //设置轴减速停止时间
        {
            UInt32 result = MINEVIA.MC_SetAxisStopTime(connect_no, axis, stop_time);
             Global.Log_AddFunctionMessage("MC_SetAxisStopTime", result, connect_no.ToString(), axis.ToString(), stop_time.ToString());
            return result;
        }
        
        /// <summary>
        /// Takes only connect_no and no axis, so it is not limited to one axis from this side.
        /// </summary>
        public UInt32 mc_stop_emg_Imd(UInt16 connect_no)               //紧急停止
        {
            UInt32 result = MINEVIA.MC_StopEmgImd(connect_no);
            Global.Log_AddFunctionMessage("MC_StopEmgImd", result, connect_no.ToString());
            return result;
        }

        /// <summary>
        /// stop_reason comes back as a UInt32 through ref and is logged in decimal when printMsg is
        /// true. mc_clear_axis_stop_reason is the matching clear call.
        /// </summary>
        public UInt32 mc_get_axis_stop_reason(UInt16 connect_no, UInt16 axis, ref UInt32 stop_reason, Boolean printMsg)               //获取轴停止的原因
        {
            UInt32 result = MINEVIA.MC_GetAxisStopReason(connect_no, axis, ref stop_reason);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetAxisStopReason", result, connect_no.ToString(), axis.ToString(), stop_reason.ToString());
            }
            return result;
        }

        /// <summary>
        /// Takes only connect_no and axis, and its entry carries no reason value.
        /// </summary>
        public UInt32 mc_clear_axis_stop_reason(UInt16 connect_no, UInt16 axis)               //清除轴的停止原因
        {
            UInt32 result = MINEVIA.MC_ClearAxisStopReason(connect_no, axis);
            Global.Log_AddFunctionMessage("MC_ClearAxisStopReason", result, connect_no.ToString(), axis.ToString());
            return result;
        }

        /// <summary>
        /// cmd_pos comes back through ref as a Double and is written to the log only when printMsg
        /// is true.
        /// </summary>
        public UInt32 mc_get_axis_cmd_pos(UInt16 connect_no, UInt16 axis,ref Double cmd_pos, Boolean printMsg)               //获取当前规划器里的运动指令位置
        {
            UInt32 result = MINEVIA.MC_GetAxisCmdPos(connect_no, axis, ref cmd_pos);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetAxisCmdPos", result, connect_no.ToString(), axis.ToString(), cmd_pos.ToString());
            }
            return result;
        }

        /// <summary>
        /// speed comes back through ref. printMsg only gates the entry.
        /// </summary>
        public UInt32 mc_get_axis_cmd_speed(UInt16 connect_no, UInt16 axis, ref Double speed, Boolean printMsg)               //获取当前规划器里的运动指令速度
        {
            UInt32 result = MINEVIA.MC_GetAxisCmdSpeed(connect_no, axis, ref speed);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetAxisCmdSpeed", result, connect_no.ToString(), axis.ToString(), speed.ToString());
            }
            return result;
        }

        /// <summary>
        /// No printMsg flag here, unlike mc_get_axis_feedback_pos, so every call writes a log
        /// entry.
        /// </summary>
        public UInt32 mc_get_encoder_pos(UInt16 connect_no, UInt16 axis,ref Double encoder_pos)               //获取轴编码器位置计数
        {
            UInt32 result = MINEVIA.MC_GetEncoderPos(connect_no, axis, ref encoder_pos);
            Global.Log_AddFunctionMessage("MC_GetEncoderPos", result, connect_no.ToString(), axis.ToString(), encoder_pos.ToString());
            return result;
        }

        /// <summary>
        /// feedback_pos comes back through ref and is logged, when printMsg is true, with
        /// Double.ToString.
        /// </summary>
        public UInt32 mc_get_axis_feedback_pos(UInt16 connect_no, UInt16 axis,ref Double feedback_pos, Boolean printMsg)               //获取轴反馈位置
        {
            UInt32 result = MINEVIA.MC_GetAxisFeedbackPos(connect_no, axis, ref feedback_pos);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetAxisFeedbackPos", result, connect_no.ToString(), axis.ToString(), feedback_pos.ToString());
            }
            return result;
        }

        /// <summary>
        /// Writes a position value as a Double. The logged value is the one sent, not a value read
        /// back.
        /// </summary>
        public UInt32 mc_set_axis_cmd_pos(UInt16 connect_no, UInt16 axis, Double cmd_pos)               //设置轴当前规划器里的指令位置
        {
            UInt32 result = MINEVIA.MC_SetAxisCmdPos(connect_no, axis, cmd_pos);
            Global.Log_AddFunctionMessage("MC_SetAxisCmdPos", result, connect_no.ToString(), axis.ToString(), cmd_pos.ToString());
            return result;
        }

        /// <summary>
        /// Counterpart to mc_get_encoder_pos, taking the same Double type.
        /// </summary>
        public UInt32 mc_set_encoder_pos(UInt16 connect_no, UInt16 axis, Double encoder_pos)               //设置轴编码器位置计数
        {
            UInt32 result = MINEVIA.MC_SetEncoderPos(connect_no, axis, encoder_pos);
            Global.Log_AddFunctionMessage("MC_SetEncoderPos", result, connect_no.ToString(), axis.ToString(), encoder_pos.ToString());
            return result;            
        }

        /// <summary>
        /// max_pos comes before min_pos in the parameter list, and both are Doubles. Nothing here
        /// checks that max_pos is at least min_pos, so swapped limits are forwarded as given.
        /// </summary>
        public UInt32 mc_set_axis_softEL_prm(UInt16 connect_no, UInt16 axis, UInt16 enable, UInt16 pos_src, Double max_pos, Double min_pos, UInt16 stop_mode)               //设置轴软限位控制参数
        {
            UInt32 result = MINEVIA.MC_SetAxisSoftELPrm(connect_no, axis, enable, pos_src, max_pos, min_pos, stop_mode);
            Global.Log_AddFunctionMessage("MC_SetAxisSoftELPrm", result, connect_no.ToString(), axis.ToString(), enable.ToString(), pos_src.ToString(), max_pos.ToString(), min_pos.ToString(), stop_mode.ToString());
            return result;
        }

        /// <summary>
        /// Returns the five soft limit settings through ref in the setter's order, max_pos before
        /// min_pos.
        /// </summary>
        public UInt32 mc_get_axis_softEL_prm(UInt16 connect_no, UInt16 axis, ref UInt16 enable, ref UInt16 pos_src, ref Double max_pos, ref Double min_pos, ref UInt16 stop_mode)               //获取轴软限位参数设置
        {
            UInt32 result = MINEVIA.MC_GetAxisSoftELPrm(connect_no, axis, ref enable, ref pos_src, ref max_pos, ref min_pos, ref stop_mode);
            Global.Log_AddFunctionMessage("MC_GetAxisSoftELPrm", result, connect_no.ToString(), axis.ToString(), enable.ToString(), pos_src.ToString(), max_pos.ToString(), min_pos.ToString(), stop_mode.ToString());
            return result;
        }

        /// <summary>
        /// Unlike the other list strings in this class, these two loops add no comma between
        /// elements. Axes 1 and 12 log as [112], and centers 1.5 and 2 log as [1.52].
        /// </summary>
        public UInt32 mc_set_limit_arc_prm(UInt16 connect_no, UInt16 enable, UInt16[] axis_list, Double[] arc_cen, Double limit_radius, UInt16 pos_src, UInt16 stop_mode)
        {
            UInt32 result = MINEVIA.MC_SetLimitArcPrm(connect_no, enable, axis_list, arc_cen, limit_radius, pos_src, stop_mode);
            String Axis_list = "[";
            foreach (UInt16 ax in axis_list)
            {
                Axis_list += ax.ToString();
            }
            Axis_list += "]";
            String Arc_cen = "[";
            foreach (Double ax in arc_cen)
            {
                Arc_cen += ax.ToString();
            }
            Arc_cen += "]";
            Global.Log_AddFunctionMessage("MC_SetLimitArcPrm", result, connect_no.ToString(), enable.ToString(), Axis_list, Arc_cen, limit_radius.ToString(), pos_src.ToString(), stop_mode.ToString());
            return result;
        }

        /// <summary>
        /// enable, limit_radius, pos_src and stop_mode come back through ref, and axis_list and
        /// arc_cen are caller arrays for the call to fill. The caller must allocate both before
        /// calling. Their elements are joined without separators in the log, as in
        /// mc_set_limit_arc_prm.
        /// </summary>
        public UInt32 mc_get_limit_arc_prm(UInt16 connect_no, ref UInt16 enable, UInt16[] axis_list, Double[] arc_cen, ref Double limit_radius, ref UInt16 pos_src, ref UInt16 stop_mode)
        {
            UInt32 result = MINEVIA.MC_GetLimitArcPrm(connect_no, ref enable, axis_list, arc_cen, ref limit_radius, ref pos_src, ref stop_mode);
            String Axis_list = "[";
            foreach (UInt16 ax in axis_list)
            {
                Axis_list += ax.ToString();
            }
            Axis_list += "]";
            String Arc_cen = "[";
            foreach (Double ax in arc_cen)
            {
                Arc_cen += ax.ToString();
            }
            Arc_cen += "]";
            Global.Log_AddFunctionMessage("MC_GetLimitArcPrm", result, connect_no.ToString(), enable.ToString(), Axis_list, Arc_cen, limit_radius.ToString(), pos_src.ToString(), stop_mode.ToString());
            return result;
        }

        /// <summary>
        /// Takes only connect_no and axis; the entry carries those two values.
        /// </summary>
        public UInt32 mc_halt_axis(UInt16 connect_no, UInt16 axis)               //暂停轴的运动
        {
            UInt32 result = MINEVIA.MC_HaltAxis(connect_no, axis);
            Global.Log_AddFunctionMessage("MC_HaltAxis", result, connect_no.ToString(), axis.ToString());
            return result;
        }

        /// <summary>
        /// io_index is a UInt32, and IoState comes back through ref as a Byte logged in decimal.
        /// </summary>
        public UInt32 mc_get_inio_bit(UInt16 connect_no, UInt32 io_index, ref Byte IoState)               //读取控制器指定序号的单个输入点状态
        {
            UInt32 result = MINEVIA.MC_GetInIoBit(connect_no, io_index, ref IoState);
            Global.Log_AddFunctionMessage("MC_GetInIoBit", result, connect_no.ToString(), io_index.ToString(), IoState.ToString());
            return result;
        }

        /// <summary>
        /// IoState is logged with ToString("X"), uppercase hexadecimal with no padding or 0x
        /// prefix. A value of 165 therefore appears as A5, and 0 as 0.
        /// </summary>
        public UInt32 mc_get_inio_port(UInt16 connect_no, UInt32 port_index, ref UInt32 IoState, Boolean printMsg)               //读取控制器指定输入口的sizeof(UInt32)*8个输入点状态
        {
            UInt32 result = MINEVIA.MC_GetInIoPort(connect_no, port_index, ref IoState);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetInIoPort", result, connect_no.ToString(), port_index.ToString(), IoState.ToString("X"));
            }
            return result;
        }
        
        /// <summary>
        /// IoState is a UInt64 logged in hexadecimal, so one call can carry up to 64 input states.
        /// io_num is forwarded without a check against that width.
        /// </summary>
        public UInt32 mc_get_inio_ptr(UInt16 connect_no, UInt32 start_index, UInt32 io_num, ref UInt64 IoState)               //读取指定序号的io_num个输入点状态
        {
            UInt32 result = MINEVIA.MC_GetInIoPtr(connect_no, start_index, io_num, ref IoState);
            Global.Log_AddFunctionMessage("MC_GetInIoPtr", result, connect_no.ToString(), start_index.ToString(), io_num.ToString(), IoState.ToString("X"));
            return result;
        }

        /// <summary>
        /// IoState is a Byte logged in decimal; unlike the port methods, no hexadecimal formatting
        /// is used.
        /// </summary>
        public UInt32 mc_set_outio_bit(UInt16 connect_no, UInt32 io_index, Byte IoState)               //设置控制器指定序号的单个输出点状态
        {
            UInt32 result = MINEVIA.MC_SetOutIoBit(connect_no, io_index, IoState);
            Global.Log_AddFunctionMessage("MC_SetOutIoBit", result, connect_no.ToString(), io_index.ToString(), IoState.ToString());
            return result;                
        }

        /// <summary>
        /// The 32-bit port value is logged in uppercase hexadecimal without padding, so 0x0000000F
        /// appears as F.
        /// </summary>
        public UInt32 mc_set_outio_port(UInt16 connect_no, UInt32 port_index, UInt32 IoState)               //写控制器指定输出口的sizeof(UInt32)*8个输出点
        {
            UInt32 result = MINEVIA.MC_SetOutIoPort(connect_no, port_index, IoState);
            Global.Log_AddFunctionMessage("MC_SetOutIoPort", result, connect_no.ToString(), port_index.ToString(), IoState.ToString("X"));
            return result;
        }

        /// <summary>
        /// IoState is a single Byte logged in decimal, while IoMask is a UInt64 logged in
        /// hexadecimal. A mask of 0x3 and state 1 therefore appear as 1 and 3.
        /// </summary>
        public UInt32 mc_set_outio_ptr(UInt16 connect_no, UInt32 start_index, Byte IoState, UInt64 IoMask)               //设置控制器指定序号的多个输出点状态
        {
            UInt32 result = MINEVIA.MC_SetOutIoPtr(connect_no, start_index, IoState, IoMask);
            Global.Log_AddFunctionMessage("MC_SetOutIoPtr", result, connect_no.ToString(), start_index.ToString(), IoState.ToString(), IoMask.ToString("X"));
            return result;
        }

        /// <summary>
        /// Reads one output point's state through ref as a Byte, the same type mc_set_outio_bit
        /// writes.
        /// </summary>
        public UInt32 mc_get_outio_bit(UInt16 connect_no, UInt32 io_index, ref Byte IoState)               //读取控制器指定序号的单个输出点的状态
        {
            UInt32 result = MINEVIA.MC_GetOutIoBit(connect_no, io_index, ref IoState);
            Global.Log_AddFunctionMessage("MC_GetOutIoBit", result, connect_no.ToString(), io_index.ToString(), IoState.ToString());
            return result;
        }

        /// <summary>
        /// IoState comes back as a UInt32 and is logged in hexadecimal only when printMsg is true.
        /// </summary>
        public UInt32 mc_get_outio_port(UInt16 connect_no, UInt32 port_index, ref UInt32 IoState, Boolean printMsg)               //读取控制器指定输出口的sizeof(UInt32)*8个输出点状态
        {
            UInt32 result = MINEVIA.MC_GetOutIoPort(connect_no, port_index, ref IoState);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetOutIoPort", result, connect_no.ToString(), port_index.ToString(), IoState.ToString("X"));
            }
            return result;
        }

        /// <summary>
        /// The UInt64 result is logged in hexadecimal. io_num is not checked against the 64 bits
        /// IoState can hold.
        /// </summary>
        public UInt32 mc_get_outio_ptr(UInt16 connect_no, UInt32 start_index, UInt32 io_num, ref UInt64 IoState)               //读取控制器指定序号的多个输出点的状态
        {
            UInt32 result = MINEVIA.MC_GetOutIoPtr(connect_no, start_index, io_num, ref IoState);
            Global.Log_AddFunctionMessage("MC_GetOutIoPtr", result, connect_no.ToString(), start_index.ToString(), io_num.ToString(), IoState.ToString("X"));
            return result;
        }

        /// <summary>
        /// io_index is a UInt32 here, while mc_clear_io_count, mc_start_io_count and
        /// mc_stop_io_count take a UInt16 chan. A value above 65535 can be set up here but not
        /// passed to those three.
        /// </summary>
        public UInt32 mc_set_io_count_prm(UInt16 connect_no, UInt32 io_index, UInt16 enable, UInt16 counter_mode, UInt32 filter)               //设置IO点的计数参数
        {
            UInt32 result = MINEVIA.MC_SetIOCountPrm(connect_no, io_index, enable, counter_mode, filter);
            Global.Log_AddFunctionMessage("MC_SetIOCountPrm", result, connect_no.ToString(), io_index.ToString(), enable.ToString(), counter_mode.ToString(), filter.ToString());
            return result;
        }

        /// <summary>
        /// Returns enable, counter_mode and filter through ref, in the order mc_set_io_count_prm
        /// takes them.
        /// </summary>
        public UInt32 mc_get_io_count_prm(UInt16 connect_no, UInt32 io_index, ref UInt16 enable, ref UInt16 counter_mode, ref UInt32 filter)              //获取IO计数参数设置
        {
            UInt32 result = MINEVIA.MC_GetIOCountPrm(connect_no, io_index, ref enable, ref counter_mode, ref filter);
            Global.Log_AddFunctionMessage("MC_GetIOCountPrm", result, connect_no.ToString(), io_index.ToString(), enable.ToString(), counter_mode.ToString(), filter.ToString());
            return result;
        }
        
        /// <summary>
        /// chan is a UInt16, narrower than the UInt32 io_index used by the count parameter and
        /// value methods.
        /// </summary>
        public UInt32 mc_clear_io_count(UInt16 connect_no, UInt16 chan)               //IO计数通道计数值清零
        {
            UInt32 result = MINEVIA.MC_ClearIOCount(connect_no, chan);
            Global.Log_AddFunctionMessage("MC_ClearIOCount", result, connect_no.ToString(), chan.ToString());
            return result;
        }
        
        /// <summary>
        /// Takes the same UInt16 chan as mc_clear_io_count and mc_stop_io_count.
        /// </summary>
        public UInt32 mc_start_io_count(UInt16 connect_no, UInt16 chan)               //启动IO计数
        {
            UInt32 result = MINEVIA.MC_StartIOCount(connect_no, chan);
            Global.Log_AddFunctionMessage("MC_StartIOCount", result, connect_no.ToString(), chan.ToString());
            return result;            
        }
        
        /// <summary>
        /// Takes only connect_no and chan, and the entry holds just those two values.
        /// </summary>
        public UInt32 mc_stop_io_count(UInt16 connect_no, UInt16 chan)               //停止IO计数
        {
            UInt32 result = MINEVIA.MC_StopIOCount(connect_no, chan);
            Global.Log_AddFunctionMessage("MC_StopIOCount", result, connect_no.ToString(), chan.ToString());
            return result;
        }

        /// <summary>
        /// io_count comes back through ref as a UInt32. printMsg lets repeated reads stay out of
        /// the log.
        /// </summary>
        public UInt32 mc_get_io_count_value(UInt16 connect_no, UInt32 io_index, ref UInt32 io_count, Boolean printMsg)               //读取IO计数通道的计数值
        {
            UInt32 result = MINEVIA.MC_GetIOCountValue(connect_no, io_index, ref io_count);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetIOCountValue", result, connect_no.ToString(), io_index.ToString(), io_count.ToString());
            }
            return result;
        }

        /// <summary>
        /// Writes a count as a UInt32 using the UInt32 io_index, the same index type as the getter.
        /// </summary>
        public UInt32 mc_set_io_count_value(UInt16 connect_no, UInt32 io_index, UInt32 io_count)               //设置IO计数通道的计数值
        {
            UInt32 result = MINEVIA.MC_SetIOCountValue(connect_no, io_index, io_count);
            Global.Log_AddFunctionMessage("MC_SetIOCountValue", result, connect_no.ToString(), io_index.ToString(), io_count.ToString());
            return result;
        }

        /// <summary>
        /// io_index is a UInt16 here and in mc_get_reuse_io_map, but a UInt32 in
        /// mc_get_reuse_inio_bit and mc_reset_reuse_inio. Indices above 65535 can only reach the
        /// latter two.
        /// </summary>
        public UInt32 mc_set_reuse_io_map(UInt16 connect_no, UInt16 io_index, UInt16 map_io_type, UInt32 map_index)               //请求该xio由特定的IO口复用
        {
            UInt32 result = MINEVIA.MC_SetReuseIoMap(connect_no, io_index, map_io_type, map_index);
            Global.Log_AddFunctionMessage("MC_SetReuseIoMap", result, connect_no.ToString(), io_index.ToString(), map_io_type.ToString(), map_index.ToString());
            return result;
        }

        /// <summary>
        /// map_io_type and map_index come back through ref, with the same types mc_set_reuse_io_map
        /// takes.
        /// </summary>
        public UInt32 mc_get_reuse_io_map(UInt16 connect_no, UInt16 io_index, ref UInt16 map_io_type, ref UInt32 map_index)               //获取该xio的复用映射
        {
            UInt32 result = MINEVIA.MC_GetReuseIoMap(connect_no, io_index, ref map_io_type, ref map_index);
            Global.Log_AddFunctionMessage("MC_GetReuseIoMap", result, connect_no.ToString(), io_index.ToString(), map_io_type.ToString(), map_index.ToString());
            return result;
        }

        /// <summary>
        /// IoState comes back through ref as a Byte and is logged in decimal.
        /// </summary>
        public UInt32 mc_get_reuse_inio_bit(UInt16 connect_no, UInt32 io_index, ref Byte IoState)               //读取控制器指定序号的单个IO点状态
        {
            UInt32 result = MINEVIA.MC_GetReuseInIoBit(connect_no, io_index, ref IoState);
            Global.Log_AddFunctionMessage("MC_GetReuseInIoBit", result, connect_no.ToString(), io_index.ToString(), IoState.ToString());
            return result;
        }
        
        /// <summary>
        /// Takes a UInt32 io_index, wider than the UInt16 index mc_set_reuse_io_map accepts.
        /// </summary>
        public UInt32 mc_reset_reuse_inio(UInt16 connect_no, UInt32 io_index)               //取消该xio的复用映射
        {
            UInt32 result = MINEVIA.MC_ResetReuseInIo(connect_no, io_index);
            Global.Log_AddFunctionMessage("MC_ResetReuseInIo", result, connect_no.ToString(), io_index.ToString());
            return result;
        }
        
        /// <summary>
        /// No field here holds funcHandler, so the caller must keep the delegate reachable for as
        /// long as MINEVIA may invoke it. pData is forwarded as an IntPtr and nothing here reads
        /// it.
        /// </summary>
        public UInt32 mc_io_int_enable(UInt16 connect_no, PIO6464_OPERATE_FUN funcHandler, IntPtr pData)               //IO口中断使能
        {
            // Only connect_no reaches the log; funcHandler and pData are handed to MINEVIA and never
            // logged.
            UInt32 result = MINEVIA.MC_IoIntEnable(connect_no, funcHandler, pData);
            Global.Log_AddFunctionMessage("MC_IoIntEnable", result, connect_no.ToString());
            return result;
        }
        
        /// <summary>
        /// Takes only connect_no, so it carries no handler or bit selection.
        /// </summary>
        public UInt32 mc_io_int_disable(UInt16 connect_no)               //IO口中断禁止
        {
            UInt32 result = MINEVIA.MC_IoIntDisable(connect_no);
            Global.Log_AddFunctionMessage("MC_IoIntDisable", result, connect_no.ToString());
            return result;
        }

        /// <summary>
        /// bitNo, enable and logic are UInt16 values forwarded as given, with no range check.
        /// </summary>
        public UInt32 mc_set_int_bit_mode(UInt16 connect_no, UInt16 bitNo, UInt16 enable, UInt16 logic)               //设置中断使能点
        {
            UInt32 result = MINEVIA.MC_SetIntBitMode(connect_no, bitNo, enable, logic);
            Global.Log_AddFunctionMessage("MC_SetIntBitMode", result, connect_no.ToString(), bitNo.ToString(), enable.ToString(), logic.ToString());
            return result;
        }

        /// <summary>
        /// Returns enable and logic through ref for one bitNo, in the order mc_set_int_bit_mode
        /// takes them.
        /// </summary>
        public UInt32 mc_get_int_bit_mode(UInt16 connect_no, UInt16 bitNo, ref UInt16 enable, ref UInt16 logic)               //获取中断使能参数设置
        {
            UInt32 result = MINEVIA.MC_GetIntBitMode(connect_no, bitNo, ref enable, ref logic);
            Global.Log_AddFunctionMessage("MC_GetIntBitMode", result, connect_no.ToString(), bitNo.ToString(), enable.ToString(), logic.ToString());
            return result;
        }

        /// <summary>
        /// port_en and port_logic are 32-bit values logged in decimal. Unlike the I/O port methods,
        /// they are not logged in hexadecimal, so 255 appears as 255 rather than FF.
        /// </summary>
        public UInt32 mc_set_int_port_mode(UInt16 connect_no, UInt16 m_PortNo, UInt32 port_en, UInt32 port_logic)               //设置中断使能模式
        {
            UInt32 result = MINEVIA.MC_SetIntPortMode(connect_no, m_PortNo, port_en, port_logic);
            Global.Log_AddFunctionMessage("MC_SetIntPortMode", result, connect_no.ToString(), m_PortNo.ToString(), port_en.ToString(), port_logic.ToString());
            return result;
        }

        /// <summary>
        /// Returns both 32-bit values through ref, logged in decimal.
        /// </summary>
        public UInt32 mc_get_int_port_mode(UInt16 connect_no, UInt16 m_PortNo, ref UInt32 port_en, ref UInt32 port_logic)               //获取中断使能端口值
        {
            UInt32 result = MINEVIA.MC_GetIntPortMode(connect_no, m_PortNo, ref port_en, ref port_logic);
            Global.Log_AddFunctionMessage("MC_GetIntPortMode", result, connect_no.ToString(), m_PortNo.ToString(), port_en.ToString(), port_logic.ToString());
            return result;
        }
        
        /// <summary>
        /// port_int_state comes back as a UInt32 and is logged in decimal, not hexadecimal.
        /// </summary>
        public UInt32 mc_get_port_int_state(UInt16 connect_no, UInt16 m_PortNo, ref UInt32 port_int_state)               //获取端口中断数值
        {
            UInt32 result = MINEVIA.MC_GetPortIntState(connect_no, m_PortNo, ref port_int_state);
            Global.Log_AddFunctionMessage("MC_GetPortIntState", result, connect_no.ToString(), m_PortNo.ToString(), port_int_state.ToString());
            return result;
        }

        /// <summary>
        /// bitNO is a UInt16 bit number, matching the bitNo type used by mc_set_int_bit_mode.
        /// </summary>
        public UInt32 mc_int_state_bit_clean(UInt16 connect_no, UInt16 bitNO)               //清除中断标志
        {
            UInt32 result = MINEVIA.MC_IntStateBitClean(connect_no, bitNO);
            Global.Log_AddFunctionMessage("MC_IntStateBitClean", result, connect_no.ToString(), bitNO.ToString());
            return result;
        }

        /// <summary>
        /// filter is a UInt32 forwarded as given, with no unit conversion here.
        /// </summary>
        public UInt32 mc_set_input_filter(UInt16 connect_no, UInt32 filter)               //设置通用输入的滤波时间
        {
            UInt32 result = MINEVIA.MC_SetInputFilter(connect_no, filter);
            Global.Log_AddFunctionMessage("MC_SetInputFilter", result, connect_no.ToString(), filter.ToString());
            return result;
        }
        
        /// <summary>
        /// Reads back filter through ref as a UInt32.
        /// </summary>
        public UInt32 mc_get_input_filter(UInt16 connect_no, ref UInt32 filter)               //获取通用输入的滤波时间
        {
            UInt32 result = MINEVIA.MC_GetInputFilter(connect_no, ref filter);
            Global.Log_AddFunctionMessage("MC_GetInputFilter", result, connect_no.ToString(), filter.ToString());
            return result;
        }
        
        /// <summary>
        /// axis_io_type and io_level are UInt16 values forwarded unchecked.
        /// </summary>
        public UInt32 mc_set_axis_out_io(UInt16 connect_no, UInt16 axis, UInt16 axis_io_type, UInt16 io_level)               //设置指定轴的输出口输出电平
        {
            UInt32 result = MINEVIA.MC_SetAxisOutIo(connect_no, axis, axis_io_type, io_level);
            Global.Log_AddFunctionMessage("MC_SetAxisOutIo", result, connect_no.ToString(), axis.ToString(), axis_io_type.ToString(), io_level.ToString());
            return result;
        }
        
        /// <summary>
        /// io_level comes back through ref for the given axis_io_type. The entry is written only
        /// when printMsg is true.
        /// </summary>
        public UInt32 mc_get_axis_out_io(UInt16 connect_no, UInt16 axis, UInt16 axis_io_type, ref UInt16 io_level, Boolean printMsg)               //获取指定的轴输出口的输出电平
        {
            UInt32 result = MINEVIA.MC_GetAxisOutIo(connect_no, axis, axis_io_type, ref io_level);
            if (printMsg)
           {
                Global.Log_AddFunctionMessage("MC_GetAxisOutIo", result, connect_no.ToString(), axis.ToString(), axis_io_type.ToString(), io_level.ToString());
           }
            return result;
        }
		
        /// <summary>
        /// enable, io_logical and stop_mode are forwarded for one axis_io_type. Nothing here checks
        /// their combinations.
        /// </summary>
        public UInt32 mc_set_axis_inio_prm(UInt16 connect_no, UInt16 axis, UInt16 axis_io_type, UInt16 enable, UInt16 io_logical, UInt16 stop_mode)               //设置轴输入口功能参数
        {
            UInt32 result = MINEVIA.MC_SetAxisInIoPrm(connect_no, axis, axis_io_type, enable, io_logical, stop_mode);
            Global.Log_AddFunctionMessage("MC_SetAxisInIoPrm", result, connect_no.ToString(), axis.ToString(), axis_io_type.ToString(), enable.ToString(), io_logical.ToString(),stop_mode.ToString());
            return result;
        }

        /// <summary>
        /// Returns the three settings through ref, in the same order mc_set_axis_inio_prm takes
        /// them.
        /// </summary>
        public UInt32 mc_get_axis_inio_prm(UInt16 connect_no, UInt16 axis, UInt16 axis_io_type, ref UInt16 enable, ref UInt16 io_logical, ref UInt16 stop_mode)               //获取轴输入口参数设置
        {
            UInt32 result = MINEVIA.MC_GetAxisInIoPrm(connect_no, axis, axis_io_type, ref enable, ref io_logical, ref stop_mode);
            Global.Log_AddFunctionMessage("MC_GetAxisInIoPrm", result, connect_no.ToString(), axis.ToString(), axis_io_type.ToString(), enable.ToString(), io_logical.ToString(), stop_mode.ToString());
            return result;
        }
        
        /// <summary>
        /// map_index is a UInt32 while map_io_type is a UInt16; both are forwarded as given.
        /// </summary>
        public UInt32 mc_set_axis_inio_map(UInt16 connect_no, UInt16 axis, UInt16 axis_io_type, UInt16 map_io_type, UInt32 map_index)               //设置指定轴的输入口功能的IO映射
        {
            UInt32 result = MINEVIA.MC_SetAxisInIoMap(connect_no, axis, axis_io_type, map_io_type, map_index);
            Global.Log_AddFunctionMessage("MC_SetAxisInIoMap", result, connect_no.ToString(), axis.ToString(), axis_io_type.ToString(), map_io_type.ToString(), map_index.ToString());
            return result;
        }
        
        /// <summary>
        /// Returns map_io_type and map_index through ref for one axis_io_type.
        /// </summary>
        public UInt32 mc_get_axis_inio_map(UInt16 connect_no, UInt16 axis, UInt16 axis_io_type, ref UInt16 map_io_type, ref UInt32 map_index)               //获取指定轴的输入口功能的IO映射
        {
            UInt32 result = MINEVIA.MC_GetAxisInIoMap(connect_no, axis, axis_io_type, ref map_io_type, ref map_index);
            Global.Log_AddFunctionMessage("MC_GetAxisInIoMap", result, connect_no.ToString(), axis.ToString(), axis_io_type.ToString(), map_io_type.ToString(), map_index.ToString());
            return result;
        }
        
        /// <summary>
        /// Takes only connect_no and axis, with no axis_io_type, so it is not limited to one input
        /// function from this side.
        /// </summary>
        public UInt32 mc_reset_axis_inio_map(UInt16 connect_no, UInt16 axis)               //取消指定轴的所有输入口功能的IO映射
        {
            UInt32 result =  MINEVIA.MC_ReSetAxisInIoMap(connect_no, axis);
            Global.Log_AddFunctionMessage("MC_ReSetAxisInIoMap", result, connect_no.ToString(), axis.ToString());
            return result;
        }
        
        /// <summary>
        /// in_io_state comes back as a UInt32 and is logged in decimal when printMsg is true.
        /// </summary>
        public UInt32 mc_get_axis_inio_state(UInt16 connect_no, UInt16 axis, ref UInt32 in_io_state, Boolean printMsg)               //获取轴所有输入口功能的IO值
        {
            UInt32 result = MINEVIA.MC_GetAxisInIoState(connect_no, axis, ref in_io_state);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetAxisInIoState", result, connect_no.ToString(), axis.ToString(), in_io_state.ToString());
            }
            return result;
        }

        /// <summary>
        /// alarm_state comes back through ref as a Byte. This method has no printMsg flag, so each
        /// call is logged.
        /// </summary>
        public UInt32 mc_get_axis_alarm_state(UInt16 connect_no, UInt16 axis, ref Byte alarm_state)               //获取轴的伺服报警状态IO值
        {
            UInt32 result = MINEVIA.MC_GetAxisAlarmState(connect_no, axis, ref alarm_state);
            Global.Log_AddFunctionMessage("MC_GetAxisAlarmState", result, connect_no.ToString(), axis.ToString(), alarm_state.ToString());
            return result;
        }

        /// <summary>
        /// home_state comes back as a Byte and is logged on every call.
        /// </summary>
        public UInt32 mc_get_axis_home_state(UInt16 connect_no, UInt16 axis, ref Byte home_state)               //获取轴的原点信号IO值
        {
            UInt32 result = MINEVIA.MC_GetAxisHomeState(connect_no, axis, ref home_state);
            Global.Log_AddFunctionMessage("MC_GetAxisHomeState", result, connect_no.ToString(), axis.ToString(), home_state.ToString());
            return result;
        }

        /// <summary>
        /// el_minus_state is the first output and el_plus_state the second, so positional callers
        /// must keep that order.
        /// </summary>
        public UInt32 mc_get_axis_el_state(UInt16 connect_no, UInt16 axis, ref Byte el_minus_state, ref Byte el_plus_state)               //获取轴的EL限位IO值
        {
            UInt32 result = MINEVIA.MC_GetAxisELState(connect_no, axis, ref el_minus_state, ref el_plus_state);
             Global.Log_AddFunctionMessage("MC_GetAxisELState", result, connect_no.ToString(), axis.ToString(), el_minus_state.ToString(), el_plus_state.ToString());
             return result;
        }

        /// <summary>
        /// sd_state comes back through ref as a Byte and is logged in decimal.
        /// </summary>
        public UInt32 mc_get_axis_sd_state(UInt16 connect_no, UInt16 axis, ref Byte sd_state)               //获取轴的SD减速信号IO值
        {
            UInt32 result = MINEVIA.MC_GetAxisSDState(connect_no, axis, ref sd_state);
             Global.Log_AddFunctionMessage("MC_GetAxisSDState", result, connect_no.ToString(), axis.ToString(), sd_state.ToString());
             return result;
        }

        /// <summary>
        /// inp_state comes back through ref as a Byte, and each call is logged.
        /// </summary>
        public UInt32 mc_get_axis_inp_state(UInt16 connect_no, UInt16 axis, ref Byte inp_state)               //获取轴的伺服完成信号IO值
        {
            UInt32 result = MINEVIA.MC_GetAxisInpState(connect_no, axis, ref inp_state);
            Global.Log_AddFunctionMessage("MC_GetAxisInpState", result, connect_no.ToString(), axis.ToString(), inp_state.ToString());
            return result;
        }

        /// <summary>
        /// Takes no axis; emg_state is returned once for the connection as a Byte.
        /// </summary>
        public UInt32 mc_get_controller_emg_state(UInt16 connect_no, ref Byte emg_state)               //获取控制器的EMG紧急停止信号的IO值
        {
            UInt32 result = MINEVIA.MC_GetControllerEmgState(connect_no, ref emg_state);
            Global.Log_AddFunctionMessage("MC_GetControllerEmgState", result, connect_no.ToString(), emg_state.ToString());
            return result;
        }
        
        /// <summary>
        /// channel, mode and dir are UInt16 values forwarded unchecked.
        /// </summary>
        public UInt32 mc_set_aux_encoder_prm(UInt16 connect_no, UInt16 channel, UInt16 mode, UInt16 dir)               //设置辅助编码器的计数模式
        {
            UInt32 result = MINEVIA.MC_SetAuxEncoderPrm(connect_no, channel, mode, dir);
            Global.Log_AddFunctionMessage("MC_SetAuxEncoderPrm", result, connect_no.ToString(), channel.ToString(), mode.ToString(), dir.ToString());
            return result;
        }

        /// <summary>
        /// Returns mode and dir through ref for one channel.
        /// </summary>
        public UInt32 mc_get_aux_encoder_prm(UInt16 connect_no, UInt16 channel, ref UInt16 mode, ref UInt16 dir)               //获取辅助编码器的计数模式设置
        {
            UInt32 result = MINEVIA.MC_GetAuxEncoderPrm(connect_no, channel, ref mode, ref dir);
             Global.Log_AddFunctionMessage("MC_GetAuxEncoderPrm", result, connect_no.ToString(), channel.ToString(), mode.ToString(), dir.ToString());
             return result;
        }

        /// <summary>
        /// CmdPos is a Double. The MINEVIA member and the logged name are spelled Positon, so log
        /// searches for Position will not find these entries.
        /// </summary>
        public UInt32 mc_set_aux_encoder_positon(UInt16 connect_no, UInt16 channel, Double CmdPos)               //设置辅助编码器的计数位置
        {
            UInt32 result = MINEVIA.MC_SetAuxEncoderPositon(connect_no, channel, CmdPos);
            Global.Log_AddFunctionMessage("MC_SetAuxEncoderPositon", result, connect_no.ToString(), channel.ToString(), CmdPos.ToString());
            return result;
        }

        /// <summary>
        /// Same Positon spelling in the logged name as the setter. CmdPos comes back through ref
        /// and is logged only when printMsg is true.
        /// </summary>
        public UInt32 mc_get_aux_encoder_positon(UInt16 connect_no, UInt16 channel, ref Double CmdPos, Boolean printMsg)               //获取辅助编码器的计数位置
        {
            UInt32 result = MINEVIA.MC_GetAuxEncoderPositon(connect_no, channel, ref CmdPos);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetAuxEncoderPositon", result, connect_no.ToString(), channel.ToString(), CmdPos.ToString());
            }
            return result;
        }

        /// <summary>
        /// multi is a Double forwarded with no check, so 0 and negative values reach MINEVIA.
        /// </summary>
        public UInt32 mc_set_handle_wheel_prm(UInt16 connect_no, UInt16 axis, UInt16 channel, Double multi)               //设置手轮/编码器对轴的同步跟随参数
        {
            UInt32 result = MINEVIA.MC_SetHandleWheelPrm(connect_no, axis, channel, multi);
            Global.Log_AddFunctionMessage("MC_SetHandleWheelPrm", result, connect_no.ToString(), axis.ToString(), channel.ToString(), multi.ToString());
            return result;
        }
        
        /// <summary>
        /// Unlike the setter, channel is an output here, returned through ref with multi.
        /// </summary>
        public UInt32 mc_get_handle_wheel_prm(UInt16 connect_no, UInt16 axis, ref UInt16 channel, ref Double multi)               //获取手轮/编码器对轴的同步跟随参数
        {
            UInt32 result = MINEVIA.MC_GetHandleWheelPrm(connect_no, axis, ref channel, ref multi);
            Global.Log_AddFunctionMessage("MC_GetHandleWheelPrm", result, connect_no.ToString(), axis.ToString(), channel.ToString(), multi.ToString());
            return result;
        }
        
        /// <summary>
        /// Takes only connect_no and axis. The channel and multiplier come only from
        /// mc_set_handle_wheel_prm.
        /// </summary>
        public UInt32 mc_start_handle_wheel(UInt16 connect_no, UInt16 axis)               //启动手轮/编码器控制轴
        {
            UInt32 result = MINEVIA.MC_StartHandleWheel(connect_no, axis);
            Global.Log_AddFunctionMessage("MC_StartHandleWheel", result, connect_no.ToString(), axis.ToString());
            return result;
        }

        /// <summary>
        /// The first four values select what is captured, and the rest are settings. All eight
        /// UInt16 values are forwarded and logged as given.
        /// </summary>
        public UInt32 mc_start_capture(UInt16 connect_no, UInt16 cap_object, UInt16 cap_axis, UInt16 cap_chan, UInt16 cap_io, UInt16 cap_mode, UInt16 cap_logic, UInt16 cap_pos_src)               //设置位置捕获参数并启动位置捕获
        {
            UInt32 result = MINEVIA.MC_StartCapture(connect_no, cap_object, cap_axis, cap_chan, cap_io, cap_mode, cap_logic, cap_pos_src);
            Global.Log_AddFunctionMessage("MC_StartCapture", result, connect_no.ToString(), cap_object.ToString(), cap_axis.ToString(), cap_chan.ToString(), cap_io.ToString(), cap_mode.ToString(), cap_logic.ToString(), cap_pos_src.ToString());
            return result;
        }

        /// <summary>
        /// cap_object, cap_axis and cap_chan select the capture to read, and the other four
        /// settings come back through ref.
        /// </summary>
        public UInt32 mc_get_capture_prm(UInt16 connect_no, UInt16 cap_object, UInt16 cap_axis, UInt16 cap_chan, ref UInt16 cap_io, ref UInt16 cap_mode, ref UInt16 cap_logic, ref UInt16 cap_pos_src)               //获取位置捕获参数
        {
            UInt32 result = MINEVIA.MC_GetCapturePrm(connect_no, cap_object, cap_axis, cap_chan, ref cap_io, ref cap_mode, ref cap_logic, ref cap_pos_src);
            Global.Log_AddFunctionMessage("MC_GetCapturePrm", result, connect_no.ToString(), cap_object.ToString(), cap_axis.ToString(), cap_chan.ToString(), cap_io.ToString(), cap_mode.ToString(), cap_logic.ToString(), cap_pos_src.ToString());
            return result;
        }
        
    
        /// <summary>
        /// cap_counts comes back as a UInt32, while mc_get_capture_pos reports real_counts as a
        /// UInt16.
        /// </summary>
        public UInt32 mc_get_capture_count(UInt16 connect_no, UInt16 cap_object, UInt16 cap_axis, UInt16 cap_chan, ref UInt32 cap_counts, Boolean printMsg)               //获取当前缓冲区捕获到的位置个数
        {
            UInt32 result = MINEVIA.MC_GetCaptureCount(connect_no, cap_object, cap_axis, cap_chan, ref cap_counts);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetCaptureCount", result, connect_no.ToString(), cap_object.ToString(), cap_axis.ToString(), cap_chan.ToString(), cap_counts.ToString());
            }
            return result;
        }

        /// <summary>
        /// real_counts comes back from MC_GetCapturePos and then bounds the loop, so cap_pos must
        /// hold at least that many entries. Otherwise the loop throws IndexOutOfRangeException
        /// after the call. read_cap_counts is forwarded without a check against cap_pos.Length.
        /// With real_counts 2, the text reads like [1.5,2.5,].
        /// </summary>
        public UInt32 mc_get_capture_pos(UInt16 connect_no, UInt16 cap_object, UInt16 cap_axis, UInt16 cap_chan, UInt16 read_cap_counts, ref UInt16 real_counts, double[] cap_pos, Boolean printMsg)
        {
            UInt32 result = MINEVIA.MC_GetCapturePos(connect_no, cap_object, cap_axis, cap_chan, read_cap_counts, ref real_counts, cap_pos);
            String capPos = "[";
            // The list is built before printMsg is tested, so the loop runs even when no entry is
            // written.
            for (int i = 0; i < real_counts; i++)
            {
                capPos += cap_pos[i].ToString()+",";
            }
            capPos += "]";
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetCapturePos", result, connect_no.ToString(), cap_object.ToString(), cap_axis.ToString(), cap_chan.ToString(), read_cap_counts.ToString(), real_counts.ToString(), capPos);
            }
            return result;
        }

        /// <summary>
        /// Takes the same three selectors as mc_stop_capture, and the entry holds only them.
        /// </summary>
        public UInt32 mc_restart_capture(UInt16 connect_no, UInt16 cap_object, UInt16 cap_axis, UInt16 cap_chan)               //位置捕获再一次启动
        {
            UInt32 result = MINEVIA.MC_ReStartCapture(connect_no, cap_object, cap_axis, cap_chan);
            Global.Log_AddFunctionMessage("MC_ReStartCapture", result, connect_no.ToString(), cap_object.ToString(), cap_axis.ToString(), cap_chan.ToString());
            return result;
        }
     
        /// <summary>
        /// Takes connect_no plus the three selectors and logs only those.
        /// </summary>
        public UInt32 mc_stop_capture(UInt16 connect_no, UInt16 cap_object, UInt16 cap_axis, UInt16 cap_chan)               //停止位置捕获
        {
            UInt32 result = MINEVIA.MC_StopCapture(connect_no, cap_object, cap_axis, cap_chan);
            Global.Log_AddFunctionMessage("MC_StopCapture", result, connect_no.ToString(), cap_object.ToString(), cap_axis.ToString(), cap_chan.ToString());
            return result;
        }

        /// <summary>
        /// Takes cmp_chan, while mc_clear_HScmp and mc_get_HScmp_status take cmp_hs_io in that
        /// slot. Both are UInt16.
        /// </summary>
        public UInt32 mc_stop_HSCmp(UInt16 connect_no, UInt16 cmp_dim, UInt16 cmp_chan)               //停止硬件比较输出
        {
            UInt32 result = MINEVIA.MC_StopHSCmp(connect_no, cmp_dim, cmp_chan);
            Global.Log_AddFunctionMessage("MC_StopHSCmp", result, connect_no.ToString(), cmp_dim.ToString(), cmp_chan.ToString());
            return result;            
        }
         
        /// <summary>
        /// cmp_mode, axis and cmp_source are caller arrays for the call to fill, so the caller must
        /// allocate them. The log prints every element of each, including any the call leaves
        /// untouched. trigger_mode and trigger_Data come back through ref.
        /// </summary>
        public UInt32 mc_get_HSCmp_prm(UInt16 connect_no, UInt16 cmp_dim, UInt16 cmp_hs_io, UInt16[] cmp_mode, UInt16[] axis, UInt16[] cmp_source, ref UInt16 trigger_mode, ref UInt32 trigger_Data)               //获取硬件比较输出参数
        {
            UInt32 result = MINEVIA.MC_GetHSCmpPrm(connect_no, cmp_dim, cmp_hs_io, cmp_mode, axis, cmp_source, ref trigger_mode, ref trigger_Data);
            String cmpMode = "[";
            foreach (UInt16 cm in cmp_mode)
            {
                cmpMode += cm.ToString() + ",";
            }
            cmpMode += "]";
            String Axis = "[";
            foreach (UInt16 ax in axis)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String cmpSource = "[";
            foreach (UInt16 cs in cmp_source)
            {
                cmpSource  += cs.ToString() + ",";
            }
            cmpSource += "]";
            Global.Log_AddFunctionMessage("MC_GetHSCmpPrm", result, connect_no.ToString(), cmp_dim.ToString(), cmp_hs_io.ToString(), cmpMode, Axis, cmpSource, trigger_mode.ToString(), trigger_Data.ToString());
            return result;
        }

        /// <summary>
        /// cmp_counts is forwarded beside cmp_pos without a length check, and the log prints every
        /// element of cmp_pos. For cmp_counts 2 and cmp_pos {10, 20, 30}, the entry still lists
        /// [10,20,30,].
        /// </summary>
        public UInt32 mc_start_HS1D_cmp(UInt16 connect_no, UInt16 cmp_hs_io, UInt16 cmp_axis, UInt16 pos_src, UInt32 cmp_counts, Double[] cmp_pos, UInt16 cmp_mode, UInt16 trigger_mode, UInt32 trigger_prm, Double hs_out_time)               //硬件比较一维输出
        {
            UInt32 result = MINEVIA.MC_StartHS1DCmp(connect_no, cmp_hs_io, cmp_axis, pos_src, cmp_counts, cmp_pos, cmp_mode, trigger_mode, trigger_prm, hs_out_time);
            String cmpPos = "[";
            foreach (Double cp in cmp_pos)
            {
                cmpPos += cp.ToString() + ",";
            }
            cmpPos += "]";
             Global.Log_AddFunctionMessage("MC_StartHS1DCmp", result, connect_no.ToString(), cmp_hs_io.ToString(), cmp_axis.ToString(), pos_src.ToString(), cmp_counts.ToString(), cmpPos, cmp_mode.ToString(), trigger_mode.ToString(), trigger_prm.ToString(), hs_out_time.ToString());
             return result;
         }

        /// <summary>
        /// Four status values come back through ref. printMsg only gates the entry, which lists
        /// them in parameter order.
        /// </summary>
        public UInt32 mc_get_HScmp_status(UInt16 connect_no, UInt16 cmp_dim, UInt16 cmp_hs_io, ref UInt16 enable, ref Double running_pos, ref UInt32 completed_points, ref UInt32 remained_points, Boolean printMsg)               //获取硬比较输出功能状态及缓冲区使用状态
        {
            UInt32 result = MINEVIA.MC_GetHSCmpStatus(connect_no, cmp_dim, cmp_hs_io, ref enable, ref running_pos, ref completed_points, ref remained_points);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetHSCmpStatus", result, connect_no.ToString(), cmp_dim.ToString(), cmp_hs_io.ToString(), enable.ToString(), running_pos.ToString(), completed_points.ToString(), remained_points.ToString());
            }
            return result;
        }
         
        /// <summary>
        /// Takes cmp_dim and cmp_hs_io, and the entry holds only those with connect_no.
        /// </summary>
        public UInt32 mc_clear_HScmp(UInt16 connect_no, UInt16 cmp_dim, UInt16 cmp_hs_io)               //清空硬件比较缓冲区
        {
            UInt32 result = MINEVIA.MC_ClearHSCmp(connect_no, cmp_dim, cmp_hs_io);
             Global.Log_AddFunctionMessage("MC_ClearHSCmp", result, connect_no.ToString(), cmp_dim.ToString(), cmp_hs_io.ToString());
             return result;
        }
        
        /// <summary>
        /// Takes cmp_chan like mc_stop_HSCmp and logs only the three inputs.
        /// </summary>
        public UInt32 mc_stop_soft_cmp(UInt16 connect_no, UInt16 cmp_dim, UInt16 cmp_chan)               //停止软件比较输出
        {
            UInt32 result = MINEVIA.MC_StopSoftCmp(connect_no, cmp_dim, cmp_chan);
             Global.Log_AddFunctionMessage("MC_StopSoftCmp", result, connect_no.ToString(), cmp_dim.ToString(), cmp_chan.ToString());
             return result;
         }

         /// <summary>
         /// Same signature as mc_get_HSCmp_prm, with the same caller-allocated arrays and logging
         /// of every element. Only the MINEVIA member and logged name differ.
         /// </summary>
         public UInt32 mc_get_soft_cmp_prm(UInt16 connect_no, UInt16 cmp_dim, UInt16 cmp_hs_io, UInt16[] cmp_mode, UInt16[] axis, UInt16[] cmp_source, ref UInt16 trigger_mode, ref UInt32 trigger_Data)               //获取位置软件比较输出参数
        {
            UInt32 result = MINEVIA.MC_GetSoftCmpPrm(connect_no, cmp_dim, cmp_hs_io, cmp_mode, axis, cmp_source, ref trigger_mode, ref trigger_Data);
            String cmpMode = "[";
            foreach (UInt16 cm in cmp_mode)
            {
                cmpMode += cm.ToString() + ",";
            }
            cmpMode += "]";
            String Axis = "[";
            foreach (UInt16 ax in axis)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String cmpSource = "[";
            foreach (UInt16 cs in cmp_source)
            {
                cmpSource += cs.ToString() + ",";
            }
            cmpSource += "]";
            Global.Log_AddFunctionMessage("MC_GetSoftCmpPrm", result, connect_no.ToString(), cmp_dim.ToString(), cmp_hs_io.ToString(), cmpMode, Axis, cmpSource, trigger_mode.ToString(),trigger_Data.ToString());
            return result;
         }

        /// <summary>
        /// The third selector is named cmp_chan here but cmp_hs_io in mc_get_HScmp_status; both are
        /// UInt16. Outputs come back through ref and are logged only when printMsg is true.
        /// </summary>
        public UInt32 mc_get_soft_cmp_status(UInt16 connect_no, UInt16 cmp_dim, UInt16 cmp_chan, ref UInt16 enable, ref Double running_pos, ref UInt32 completed_points, ref UInt32 remained_points, Boolean printMsg)               //获取软件比较输出功能状态及缓冲区使用状态
        {
            UInt32 result = MINEVIA.MC_GetSoftCmpStatus(connect_no, cmp_dim, cmp_chan, ref enable, ref running_pos, ref completed_points, ref remained_points);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetSoftCmpStatus", result, connect_no.ToString(), cmp_dim.ToString(), cmp_chan.ToString(), enable.ToString(), running_pos.ToString(), completed_points.ToString(), remained_points.ToString());
            }
            return result;
        }

        /// <summary>
        /// Takes cmp_dim and cmp_chan, and logs only the inputs.
        /// </summary>
        public UInt32 mc_clear_soft_cmp(UInt16 connect_no, UInt16 cmp_dim, UInt16 cmp_chan)               //清空软件比较缓冲区
        {
            UInt32 result =  MINEVIA.MC_ClearSoftCmp(connect_no, cmp_dim, cmp_chan);
            Global.Log_AddFunctionMessage("MC_ClearSoftCmp", result, connect_no.ToString(), cmp_dim.ToString(), cmp_chan.ToString());
            return result;
        }

        /// <summary>
        /// Same parameters as mc_start_HS1D_cmp with cmp_chan in place of cmp_hs_io and out_time in
        /// place of hs_out_time. cmp_counts is not checked against cmp_pos.Length.
        /// </summary>
        public UInt32 mc_start_soft_1Dcmp(UInt16 connect_no, UInt16 cmp_chan, UInt16 cmp_axis, UInt16 pos_src, UInt32 cmp_counts, Double[] cmp_pos, UInt16 cmp_mode, UInt16 trigger_mode, UInt32 trigger_prm, Double out_time)               //开始软件比较一维输出
        {
            UInt32 result = MINEVIA.MC_StartSoft1DCmp(connect_no, cmp_chan, cmp_axis, pos_src, cmp_counts, cmp_pos, cmp_mode, trigger_mode, trigger_prm, out_time);
            String cmpPos = "[";
            foreach (Double cp in cmp_pos)
            {
                cmpPos += cp.ToString() + ",";
            }
            cmpPos += "]";
            Global.Log_AddFunctionMessage("MC_StartSoft1DCmp", result, connect_no.ToString(), cmp_chan.ToString(), cmp_axis.ToString(), pos_src.ToString(), cmp_counts.ToString(), cmpPos, cmp_mode.ToString(), trigger_mode.ToString(), trigger_prm.ToString(), out_time.ToString());
            return result;
        }

        /// <summary>
        /// axis, pos_src and cmp_mode are separate arrays, and cmp_count is forwarded without a
        /// check against any array length. The log prints all four arrays in full, in the order
        /// axis, pos_src, pos, cmp_mode.
        /// </summary>
        public UInt32 mc_start_soft_2Dcmp(UInt16 connect_no, UInt16 chan, UInt16[] axis, UInt16[] pos_src, UInt32 cmp_count, Double[] pos, UInt16[] cmp_mode, UInt16 trigger_mode, UInt32 trigger_prm, Double out_time)               //启动二维软件比较输出
        {
            UInt32 result = MINEVIA.MC_StartSoft2DCmp(connect_no, chan, axis, pos_src, cmp_count, pos, cmp_mode, trigger_mode, trigger_prm, out_time);
            String Axis = "[";
            foreach (UInt16 ax in axis)
            {
                Axis += ax.ToString() + ",";
            }
            Axis += "]";
            String posSrc = "[";
            foreach (UInt16 ps in pos_src)
            {
                posSrc += ps.ToString() + ",";
            }
            posSrc += "]";
            String cmpPos = "[";
            foreach (Double cp in pos)
            {
                cmpPos += cp.ToString() + ",";
            }
            cmpPos += "]";
            String cmpMode = "[";
            foreach (UInt16 cm in cmp_mode)
            {
                cmpMode += cm.ToString() + ",";
            }
            cmpMode += "]";
             Global.Log_AddFunctionMessage("MC_StartSoft2DCmp", result, connect_no.ToString(), chan.ToString(), Axis, posSrc, cmp_count.ToString(), cmpPos, cmpMode, trigger_mode.ToString(), trigger_prm.ToString(), out_time.ToString());
            return result;
        }

        /// <summary>
        /// frequency and duty are Doubles forwarded unchecked, so zero and negative values reach
        /// MINEVIA.
        /// </summary>
        public UInt32 mc_start_pwm(UInt16 connect_no, UInt16 pwm_chan_type, UInt16 pwm_chan, UInt16 enable, UInt16 init_pin, Double frequency, Double duty)               //启动PWM
        {
            UInt32 result = MINEVIA.MC_StartPwm(connect_no, pwm_chan_type, pwm_chan, enable, init_pin, frequency, duty);
            Global.Log_AddFunctionMessage("MC_StartPwm", result, connect_no.ToString(), pwm_chan_type.ToString(), pwm_chan.ToString(), enable.ToString(), frequency.ToString(), duty.ToString());
            return result;
        }

        /// <summary>
        /// Returns enable, init_pin, frequency and duty through ref for the given channel type and
        /// channel.
        /// </summary>
        public UInt32 mc_get_pwm_prm(UInt16 connect_no, UInt16 pwm_chan_type, UInt16 pwm_chan, ref UInt16 enable, ref UInt16 init_pin, ref Double frequency, ref Double duty)               //获取PWM参数
        {
            UInt32 result = MINEVIA.MC_GetPwmPrm(connect_no, pwm_chan_type, pwm_chan, ref enable, ref init_pin, ref frequency, ref duty);
            Global.Log_AddFunctionMessage("MC_GetPwmPrm", result, connect_no.ToString(), pwm_chan_type.ToString(), pwm_chan.ToString(), enable.ToString(), frequency.ToString(), duty.ToString());
            return result;
        }

        /// <summary>
        /// Takes only connect_no, and its entry records just that value.
        /// </summary>
        public UInt32 mc_simulink_motion_start_thread(UInt16 connect_no)               //调动simulink motion运行模式，需要单独启动的线程
        {
            UInt32 result = MINEVIA.MC_SimulinkMotionStartThread(connect_no);
            Global.Log_AddFunctionMessage("MC_SimulinkMotionStartThread", result, connect_no.ToString());
            return result;
        }
        
        /// <summary>
        /// Same shape as mc_simulink_motion_start_thread, differing only in the member and the
        /// logged name.
        /// </summary>
        public UInt32 mc_simulink_command_start_thread(UInt16 connect_no)               //调动simulink motion运行模式，需要单独启动的线程
        {
            UInt32 result = MINEVIA.MC_SimulinkCommandStartThread(connect_no);
            Global.Log_AddFunctionMessage("MC_SimulinkCommandStartThread", result, connect_no.ToString());
            return result;
        }

        /// <summary>
        /// Takes only connect_no; mc_simulink_motion_close has the same shape.
        /// </summary>
        public UInt32 mc_simulink_motion_init(UInt16 connect_no)               //初始化simulink motion运行模式的库
        {
            UInt32 result = MINEVIA.MC_SimulinkMotionInit(connect_no);
            Global.Log_AddFunctionMessage("MC_SimulinkMotionInit", result, connect_no.ToString());
            return result;
        }
        
        /// <summary>
        /// Logs only connect_no, like the other simulink calls.
        /// </summary>
        public UInt32 mc_simulink_motion_close(UInt16 connect_no)               //关闭simulink motion运行模式的库
        {
            UInt32 result = MINEVIA.MC_SimulinkMotionClose(connect_no);
            Global.Log_AddFunctionMessage("MC_SimulinkMotionClose", result, connect_no.ToString());
            return result;
        }

        /// <summary>
        /// Each call adds one entry with six UInt16 values. Nothing here tracks how many entries
        /// have been added; mc_trace_get_running_info reports totalObjects.
        /// </summary>
        public UInt32 mc_trace_add_objects(UInt16 connect_no, UInt16 data_type, UInt16 axis_or_io_or_pdo_index, UInt16 data_sub_index, UInt16 mac_id, UInt16 size)               //Trace待添加的数据参数列表
        {
            UInt32 result = MINEVIA.MC_TraceAddObjects(connect_no, data_type, axis_or_io_or_pdo_index, data_sub_index, mac_id, size);
            Global.Log_AddFunctionMessage("MC_TraceAddObjects", result, connect_no.ToString(), data_type.ToString(), axis_or_io_or_pdo_index.ToString(), data_sub_index.ToString(), mac_id.ToString(), size.ToString());
            return result;
        }
        
        /// <summary>
        /// objectIndex selects which added entry to read, and the other five values come back
        /// through ref in the order mc_trace_add_objects takes them.
        /// </summary>
        public UInt32 mc_trace_get_objects(UInt16 connect_no, UInt16 objectIndex, ref UInt16 data_type, ref UInt16 axis_or_io_or_pdo_index, ref UInt16 data_sub_index, ref UInt16 mac_id, ref UInt16 size)               //获取Trace的数据参数
        {
            UInt32 result =  MINEVIA.MC_TraceGetObjects(connect_no, objectIndex, ref data_type, ref axis_or_io_or_pdo_index, ref data_sub_index, ref mac_id, ref size);
            Global.Log_AddFunctionMessage("MC_TraceGetObjects", result, connect_no.ToString(), objectIndex.ToString(), data_type.ToString(), axis_or_io_or_pdo_index.ToString(), data_sub_index.ToString(), mac_id.ToString(), size.ToString());
            return result;
        }
        
        /// <summary>
        /// Takes only connect_no, so it has no selector for a single entry.
        /// </summary>
        public UInt32 mc_trace_reset_objects(UInt16 connect_no)               //Trace重置数据参数列表
        {
            UInt32 result =  MINEVIA.MC_TraceResetObjects(connect_no);
            Global.Log_AddFunctionMessage("MC_TraceResetObjects", result, connect_no.ToString());
            return result;
        }

        /// <summary>
        /// conditionMask is a UInt32 logged in decimal, and triggerCondition is a double. All eight
        /// settings are forwarded unchecked.
        /// </summary>
        public UInt32 mc_trace_set_trace_config(UInt16 connect_no, UInt16 traceType, UInt16 sampleCycleFreqs, UInt16 triggerType, UInt32 conditionMask, double triggerCondition, UInt16 overflowHandle, UInt16 triggerIndex)               //设置trace参数
        {
            UInt32 result = MINEVIA.MC_TraceSetTraceConfig(connect_no, traceType, sampleCycleFreqs, triggerType, conditionMask, triggerCondition, overflowHandle, triggerIndex);
            Global.Log_AddFunctionMessage("MC_TraceSetTraceConfig", result, connect_no.ToString(), traceType.ToString(), sampleCycleFreqs.ToString(), triggerType.ToString(), conditionMask.ToString(), triggerCondition.ToString(), overflowHandle.ToString(), triggerIndex.ToString());
            return result;
        }

        /// <summary>
        /// Returns the seven settings through ref in the order mc_trace_set_trace_config takes
        /// them.
        /// </summary>
        public UInt32 mc_trace_get_trace_config(UInt16 connect_no, ref UInt16 traceType, ref UInt16 sampleCycleFreqs, ref UInt16 triggerType, ref UInt32 conditionMask, ref double triggerCondition, ref UInt16 overflowHandle, ref UInt16 triggerIndex)               //获取trace参数
        {
            UInt32 result = MINEVIA.MC_TraceGetTraceConfig(connect_no, ref traceType, ref sampleCycleFreqs, ref triggerType, ref conditionMask, ref triggerCondition, ref overflowHandle, ref triggerIndex);
            Global.Log_AddFunctionMessage("MC_TraceGetTraceConfig", result, connect_no.ToString(), traceType.ToString(), sampleCycleFreqs.ToString(), triggerType.ToString(), conditionMask.ToString(), triggerCondition.ToString(), overflowHandle.ToString(), triggerIndex.ToString());
            return result;
        }

        /// <summary>
        /// Three UInt16 flags come back through ref and are logged on every call, since this method
        /// has no printMsg flag.
        /// </summary>
        public UInt32 mc_trace_get_running_flag(UInt16 connect_no, ref UInt16 startFlag, ref UInt16 overflowFlag, ref UInt16 trigerFlag)               //获取trace运行状态
        {
             UInt32 result = MINEVIA.MC_TraceGetRunningFlag(connect_no, ref startFlag, ref overflowFlag, ref trigerFlag);
             Global.Log_AddFunctionMessage("MC_TraceGetRunningFlag", result, connect_no.ToString(), startFlag.ToString(), overflowFlag.ToString(), trigerFlag.ToString());
             return result;
        }

        /// <summary>
        /// Four UInt32 values come back through ref. bytesNumOnePackage can help size the buffer
        /// for mc_trace_get_packages.
        /// </summary>
        public UInt32 mc_trace_get_running_info(UInt16 connect_no, ref UInt32 validInputNum, ref UInt32 retainNum, ref UInt32 bytesNumOnePackage, ref UInt32 totalObjects)               //获取trace运行信息
        {
             UInt32 result = MINEVIA.MC_TraceGetRunningInfo(connect_no, ref validInputNum, ref retainNum, ref bytesNumOnePackage, ref totalObjects);
             Global.Log_AddFunctionMessage("MC_TraceGetRunningInfo", result, connect_no.ToString(), validInputNum.ToString(), retainNum.ToString(), bytesNumOnePackage.ToString(), totalObjects.ToString());
             return result;
        }
        
        /// <summary>
        /// data is a caller-allocated buffer and readBytes is not checked against data.Length here.
        /// Only the two sizes are logged, not the bytes, so realByteSize shows how much of data the
        /// call reported.
        /// </summary>
        public UInt32 mc_trace_get_packages(UInt16 connect_no, UInt32 readBytes, Byte[] data, ref UInt32 realByteSize)               //批量读取Trace包
        {
            UInt32 result = MINEVIA.MC_TraceGetPackages(connect_no, readBytes, data, ref realByteSize);
            Global.Log_AddFunctionMessage("MC_TraceGetPackages", result, connect_no.ToString(), readBytes.ToString(), realByteSize.ToString());
            return result;
        }
        
        /// <summary>
        /// Takes only connect_no. Its setting is not tied to any trace object.
        /// </summary>
        public UInt32 mc_trace_reset_running(UInt16 connect_no)               //完全复位trace，重新设置前需调用该函数
        {
            UInt32 result = MINEVIA.MC_TraceResetRunning(connect_no);
             Global.Log_AddFunctionMessage("MC_TraceResetRunning", result, connect_no.ToString());
             return result;
        }

        /// <summary>
        /// Takes only connect_no. This method does not check the trace configuration before
        /// starting.
        /// </summary>
        public UInt32 mc_trace_start(UInt16 connect_no)               //开始trace
        {
            UInt32 result = MINEVIA.MC_TraceStart(connect_no);
            Global.Log_AddFunctionMessage("MC_TraceStart", result, connect_no.ToString());
            return result;
        }
        
        /// <summary>
        /// Logs only connect_no, matching mc_trace_start.
        /// </summary>
        public UInt32 mc_trace_stop(UInt16 connect_no)               //停止trace
        {
            UInt32 result = MINEVIA.MC_TraceStop(connect_no);
            Global.Log_AddFunctionMessage("MC_TraceStop", result, connect_no.ToString());
            return result;
        }

        /// <summary>
        /// ptrFileNameDirectory is forwarded and logged as given, so the entry holds the full path
        /// the caller passed. fileType is not checked against the path.
        /// </summary>
        public UInt32 mc_download_file(UInt16 connect_no, UInt16 fileType, String ptrFileNameDirectory)               //下载文件到控制器
        {
            UInt32 result = MINEVIA.MC_DownloadFile(connect_no, fileType, ptrFileNameDirectory);
            Global.Log_AddFunctionMessage("MC_DownloadFile", result, connect_no.ToString(), fileType.ToString(), ptrFileNameDirectory);
            return result;
        }

        /// <summary>
        /// progressRatio comes back as a Double. printMsg only gates the entry.
        /// </summary>
        public UInt32 mc_get_updown_progress_ratio(UInt16 connect_no, ref Double progressRatio, Boolean printMsg)               //获取ProgressRatio的进度显示
        {
            UInt32 result = MINEVIA.MC_GetUpDownProgressRatio(connect_no, ref progressRatio);
            if (printMsg)
            {
                Global.Log_AddFunctionMessage("MC_GetUpDownProgressRatio", result, connect_no.ToString(), progressRatio.ToString());
            }
            return result;
        }
        
        /// <summary>
        /// index selects the timer, and cur_time, avg_time and max_time come back as UInt32 values
        /// through ref, logged in decimal in that order.
        /// </summary>
        public UInt32 mc_get_consume_time_read(UInt16 connect_no, UInt16 index, ref UInt32 cur_time, ref UInt32 avg_time, ref UInt32 max_time)               //获取时间消耗读取类
        {
            // The log name is MC_ConsumeTimeRead, the MINEVIA member's name, not this method's name.
            UInt32 result = MINEVIA.MC_ConsumeTimeRead(connect_no, index, ref cur_time, ref avg_time, ref max_time);
             Global.Log_AddFunctionMessage("MC_ConsumeTimeRead", result, connect_no.ToString(), index.ToString(), cur_time.ToString(), avg_time.ToString(), max_time.ToString());
             return result;
        }
    }
}
