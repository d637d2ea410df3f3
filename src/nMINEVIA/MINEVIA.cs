/*
 * Declares the static P/Invoke entry points of the native mcdll.dll, which drives a motion
 * controller. It covers connecting, reset, per-axis and coordinate-group motion, homing, digital
 * I/O and counters, I/O interrupts, encoders and handwheel, capture, position compare, PWM,
 * tracing and file download. No method here keeps state or adds logic: each call forwards its
 * arguments to the native export of the same name and returns the native uint as-is, with no
 * check. Every method takes a connection number as its first argument, so all calls made for one
 * controller share that value.
 */
using System;
using System.Runtime.InteropServices;//用于导入非托管库函数
using System.Text;

namespace nMINEVIA
{
    /// <summary>
    /// Holds only extern static declarations. Because no DllImport sets CharSet, CallingConvention,
    /// SetLastError or EntryPoint, these defaults apply: strings marshal as ANSI, the platform
    /// default calling convention is used, and Marshal.GetLastWin32Error is not updated. Each
    /// export is found by the exact method name when that method is first called. The DLL itself is
    /// also loaded at that first call, so a missing mcdll.dll surfaces then as
    /// DllNotFoundException, not at startup.
    /// </summary>
    public class MINEVIA
    {
        //======================================================================
        //运动控制API原型
        //======================================================================

        //------------------------------------------------------------------------
        //通用函数
        //------------------------------------------------------------------------
        [DllImport("mcdll.dll")]
        public static extern uint MC_Open(ushort connect_no, ushort type, string pconnectstring, ref ushort PcieNum, ushort[] PcieIndex);

        /// <summary>
        /// Like MC_Open, this is one of the ways to start a connection; the connect_no given here
        /// is the number later calls use. MC_Open passes its connect string as an ANSI string and
        /// takes PcieNum by ref, so the native side can read and overwrite it. It also fills the
        /// caller-allocated PcieIndex array through a bare pointer, with no length, so that array
        /// must be sized by the caller.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_OpenCom(ushort connect_no, ushort com_id);

        /// <summary>
        /// ip_addr is copied to a temporary ANSI buffer for the call only, so the native side sees
        /// a null-terminated byte string rather than the managed string.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_OpenEthernet(ushort connect_no, string ip_addr);

        /// <summary>
        /// The StringBuilder is marshaled as a writable native buffer of its current Capacity, and
        /// the text is copied back after the call. Create it with a capacity at least addr_len, or
        /// the native side may be told it has more room than the managed buffer really gives.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_FindEthernetIP(ushort connect_no, StringBuilder ip_addr, uint addr_len, uint timeout );

        /// <summary>
        /// Ends the connection identified by connect_no. Any later call with that number depends on
        /// the native side's state, which is not tracked here.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_Close(ushort connect_no);

        [DllImport("mcdll.dll")]
        public static extern uint MC_ColdReset(ushort connect_no);

        [DllImport("mcdll.dll")]
        public static extern uint MC_WarmReset(ushort connect_no);

        /// <summary>
        /// ref on a ushort passes the address of the caller's variable, so the native side writes
        /// connect_state straight into it. Initialise it before the call if a known value is needed
        /// when the call fails.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetConnectState(ushort connect_no, ref ushort connect_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetConnectTimeout(ushort connect_no, uint timeout);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCmdTimeout(ushort connect_no, uint timeout);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCmdTimeout(ushort connect_no, ref uint timeout);

        /// <summary>
        /// conState is a blittable ushort[]. It is pinned and passed as a pointer to its first
        /// element with no length, so the native writes land in the caller's array and the caller
        /// decides its size.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetConnectLineBoxState(ushort connect_no, ushort[] conState);

        /// <summary>
        /// All five counts come back through ref parameters in one round trip. Reading them once up
        /// front gives the ranges for the axis, I/O and PWM indices that later calls take.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetTotalAxesAndIONum(ushort connect_no, ref ushort total_axes, ref ushort liner_num, ref ushort total_in_num, ref ushort total_out_num, ref ushort total_pwm_num);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetTotalAdAndDaNum(ushort connect_no, ref ushort total_ad_num, ref ushort total_da_num);

        /// <summary>
        /// product_type and soft_version are caller-allocated byte buffers passed as raw pointers
        /// with no length argument. Their sizes are therefore not checked on the managed side, and
        /// any text in them comes back as raw bytes that the caller must decode.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetControllerVersion(ushort connect_no, byte[] product_type, byte[] soft_version, ref uint firmware_version, ref uint dll_version);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetProductID(ushort connect_no, ref uint product_id);

        /// <summary>
        /// Six separate ref ushort outputs are filled in a single call. Their order must match the
        /// native signature exactly, since the marshaler matches parameters by position, not by
        /// name.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCapComNum(ushort connect_no, ref ushort total_hs_cap_num, ref ushort total_hs_com_num, ref ushort total_soft_cap_num, ref ushort total_soft_com_num, ref ushort total_2d_hs_com_num, ref ushort total_2d_soft_com_num);


        [DllImport("mcdll.dll")]
        public static extern uint MC_GetHandWheelEncNum(ushort connect_no, ref ushort total_handlewheel_num, ref ushort total_enc_num);

        /// <summary>
        /// Axis settings come in Set/Get pairs whose Get form takes the same values as ref
        /// parameters in the same order. This lets a value written by the Set call be read back by
        /// passing variables to the matching Get call.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisMinEvenTime(ushort connect_no, ushort axis, double minEvenTime);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisMinEvenTime(ushort connect_no, ushort axis, ref double minEvenTime);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisVelPlanMode(ushort connect_no, ushort axis, ushort vel_mode, double sRatio, double maxAcc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisVelPlanMode(ushort connect_no, ushort axis, ref ushort vel_mode, ref double sRatio, ref double maxAcc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisVelSmooth(ushort connect_no, ushort axis, ushort ifEnable, double smTime);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisVelSmooth(ushort connect_no, ushort axis, ref ushort ifEnable, ref double smTime);

        /// <summary>
        /// Gives the axis profile in time form, with t_acc and t_dec, while MC_SetAxisMotionPrmAcc
        /// below takes acc and dec in its place. Both have seven double arguments in the same
        /// slots, so mixing them up compiles cleanly and only shows up in the motion.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisMotionPrm(ushort connect_no, ushort axis, /*位移模式*/double start_vel, double max_vel, double stop_vel, double t_acc, double t_dec, double s_ratio, double max_acc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisMotionPrm(ushort connect_no, ushort axis, ref double start_vel, ref double max_vel, ref double stop_vel, ref double t_acc, ref double t_dec, ref double s_ratio, ref double max_acc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisMotionPrmAcc(ushort connect_no, ushort axis, /*加速度模式*/double start_vel, double max_vel, double stop_vel, double acc, double dec, double s_ratio, double max_acc);


        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisMotionPrmAcc(ushort connect_no, ushort axis, ref double start_vel, ref double max_vel, ref double stop_vel, ref double acc, ref double dec, ref double s_ratio, ref double max_acc);

        /// <summary>
        /// Passes every profile value along with the target on each call: pos, start and stop
        /// speed, Vel, Acc, Dec, S_Ratio and maxAcc. Swapping adjacent doubles still compiles, so
        /// argument order must follow this signature.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveAbsolute(ushort connect_no, ushort axis, /*位移模式*/double pos, double start_V, double stop_V, double Vel, double Acc, double Dec, double S_Ratio, double maxAcc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveRelative(ushort connect_no, ushort axis, /*位移模式*/double pos, double start_V, double stop_V, double Vel, double Acc, double Dec, double S_Ratio, double maxAcc);

        /// <summary>
        /// Takes a first position and a second set of speed, time and position values in one call,
        /// all by value. The nine arguments are checked only by position, so keep them in the
        /// declared order.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveMultiPos(ushort connect_no, ushort axis, ushort pos_mode, double first_pos, double next_max_v, double next_stop_v, double next_acc_t, double next_dec_t, double next_pos);

        [DllImport("mcdll.dll")]
        public static extern uint MC_MovePos(ushort connect_no, ushort axis, ushort pos_mode, double pos);

        /// <summary>
        /// axis, pos_mode and pos are parallel arrays passed as bare pointers. axis_num is the only
        /// length the native side receives, so each of the three arrays must hold at least axis_num
        /// elements, matched by index.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MovePosMultiAxes(ushort connect_no, ushort axis_num, ushort[] axis, ushort[] pos_mode, double[] pos);

        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveVelocity(ushort connect_no, ushort axis, /*速度模式*/double start_V, double stop_V, double Vel, double Acc, double Dec, double S_Ratio, double maxAcc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveVel(ushort connect_no, ushort axis, double vel);

        /// <summary>
        /// axis and vel are parallel arrays sent as pointers with no length of their own. The entry
        /// at index i of vel goes with the axis at index i, and both must have at least axis_num
        /// elements.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveVelMultiAxes(ushort connect_no, ushort axis_num, ushort[] axis, double[] vel);

        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveUpdateVel(ushort connect_no, ushort axis, double vel);

        /// <summary>
        /// The entry point is bound by this exact method name, so it must keep this spelling to
        /// match the export. Renaming it gives EntryPointNotFoundException on the first call.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveUpateVelRatio(ushort connect_no, ushort axis, double ratio);

        /// <summary>
        /// home_dir is a signed int while the other mode values are ushort, so it can carry
        /// negative values. The marshaled width of each argument follows these declared types, and
        /// they must match the native prototype.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_Home(ushort connect_no, ushort axis, ushort pos_object, ushort home_mode,
                    int home_dir, ushort home_logic, ushort ez_count, ushort offset_mode, double pos_offset);

        /// <summary>
        /// startVel and maxVel are declared as int here, so fractional speeds cannot be passed
        /// through this entry point. tAcc stays a double.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_HomeEx(ushort connect_no, ushort axis, int startVel, int maxVel, double tAcc);

        /// <summary>
        /// Mirrors the argument list of MC_Home as ref outputs, in the same order and with the same
        /// types, including the signed home_dir.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetHomePrm(ushort connect_no, ushort axis, ref ushort pos_object, ref ushort home_mode,
                    ref int home_dir, ref ushort home_logic, ref ushort ez_count, ref ushort offset_mode, ref double pos_offset);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetHomeResult(ushort connect_no, ushort axis, ref ushort complete_state);

        /// <summary>
        /// The Crd functions from here on repeat the axis-level Set/Get and stop calls, but act on
        /// a coordinate group number in place of a single axis.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_StopCrd(ushort connect_no, ushort crd, ushort stop_mode, double stop_time);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdStopModeTime(ushort connect_no, ushort crd, ref ushort stop_mode, ref double stop_time);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdStopTime(ushort connect_no, ushort crd, double stop_time);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdCheckDone(ushort connect_no, ushort crd, ref ushort crd_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdCmdSpeed(ushort connect_no, ushort crd, ref double speed);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdMinEvenTime(ushort connect_no, ushort crd, double minEvenTime);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdMinEvenTime(ushort connect_no, ushort crd, ref double minEvenTime);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdVelPlanMode(ushort connect_no, ushort crd, ushort vel_mode, double sRatio, double maxAcc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdVelPlanMode(ushort connect_no, ushort crd, ref ushort vel_mode, ref double sRatio, ref double maxAcc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdVelSmooth(ushort connect_no, ushort crd, ushort ifEnable, double smTime);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdVelSmooth(ushort connect_no, ushort crd, ref ushort ifEnable, ref double smTime);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdMotionPrm(ushort connect_no, ushort crd, double start_vel, double max_vel, double stop_vel, double t_acc, double t_dec, double s_ratio, double max_acc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdMotionPrm(ushort connect_no, ushort crd, ref double start_vel, ref double max_vel, ref double stop_vel, ref double t_acc, ref double t_dec, ref double s_ratio, ref double max_acc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdMotionPrmAcc(ushort connect_no, ushort crd, double start_vel, double max_vel, double stop_vel, double acc, double dec, double s_ratio, double max_acc);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdMotionPrmAcc(ushort connect_no, ushort crd, ref double start_vel, ref double max_vel, ref double stop_vel, ref double acc, ref double dec, ref double s_ratio, ref double max_acc);

        /// <summary>
        /// Gives one interpolated move across AxisNum axes of group Crd. AxisList and Dist are
        /// parallel arrays passed as bare pointers, so both need at least AxisNum entries, and
        /// Dist[i] applies to AxisList[i].
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveLinear(ushort ConnectNo, ushort Crd, ushort AxisNum, ushort[] AxisList, double[] Dist, ushort Crd_Mode);

        /// <summary>
        /// Target_Pos and Cen_Pos are arrays read through pointers with no length. Each needs an
        /// entry for every axis in AxisList, in the same order. Circle is an unsigned 32-bit count.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MovePlaneArcC(ushort ConnectNo, ushort Crd, ushort AxisNum, ushort[] AxisList, double[] Target_Pos, double[] Cen_Pos, ushort Arc_Dir, uint Circle, ushort Crd_Mode);

        /// <summary>
        /// Takes a radius in place of the centre array of MC_MovePlaneArcC. The rest of the
        /// argument layout is the same, and the arrays have the same sizing rule.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MovePlaneArcR(ushort ConnectNo, ushort Crd, ushort AxisNum, ushort[] AxisList, double[] Target_Pos, double Arc_Radius, ushort Arc_Dir, uint Circle, ushort Crd_Mode);

        /// <summary>
        /// Mid_Pos takes the place of a centre or radius. It is sized and ordered like Target_Pos
        /// against AxisList.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MovePlaneArc3P(ushort ConnectNo, ushort Crd, ushort AxisNum, ushort[] AxisList, double[] Target_Pos, double[] Mid_Pos, uint Circle, ushort Crd_Mode);

        /// <summary>
        /// runningState, mark and runningMode are written through ref. mark is a uint, the same
        /// width as the mark value passed to MC_MoveContiLinear.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdStatus(ushort ConnectNo, ushort Crd, ref ushort runningState, ref uint mark, ref ushort runningMode);

        /// <summary>
        /// Returns three buffer counters by ref in one call, so all three come from the same native
        /// read rather than from separate calls.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdBufStatus(ushort ConnectNo, ushort Crd, ref ushort curRunningMark, ref ushort freeSpace, ref ushort usedSpace);

        /// <summary>
        /// Extends MC_MoveLinear with a uint mark, a linkToLast flag and feed and end speeds. The
        /// AxisList and Dist sizing rule against AxisNum is the same.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveContiLinear(ushort ConnectNo, ushort Crd, ushort AxisNum, ushort[] AxisList, double[] Dist, ushort Crd_Mode, uint mark, ushort linkToLast, double feedVel, double endVel);

        /// <summary>
        /// MC_SetCrdCmdWait and MC_SetCrdCmdStart take only the connection and group numbers. Any
        /// effect they have on queued group moves lies on the native side.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdCmdWait(ushort ConnectNo, ushort Crd);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdCmdStart(ushort ConnectNo, ushort Crd);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdLookAhead(ushort ConnectNo, ushort Crd, ushort lookaheadMode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdLookAhead(ushort ConnectNo, ushort Crd, ref ushort lookaheadMode);

        /// <summary>
        /// cornerFlag and three limits go in one call. The matching Get returns them by ref in the
        /// same order.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetCrdCornerPrm(ushort ConnectNo, ushort Crd, ushort cornerFlag, double maxPathError, double maxVelLimit, double maxAccLimit);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCrdCornerPrm(ushort ConnectNo, ushort Crd, ref ushort cornerFlag, ref double maxPathError, ref double maxVelLimit, ref double maxAccLimit);

        [DllImport("mcdll.dll")]
        public static extern uint MC_Power(ushort connect_no, ushort axis, ushort ifEnable);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetPulseMode(ushort connect_no, ushort axis, ushort pulse_mode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetPulseMode(ushort connect_no, ushort axis, ref ushort pulse_mode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetEncodeMode(ushort connect_no, ushort axis, ushort enc_mode, ushort enc_dir);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetEncodeMode(ushort connect_no, ushort axis, ref ushort enc_mode, ref ushort enc_dir);

        /// <summary>
        /// The space-arc forms use the same array layout as the plane forms: Target_Pos, and
        /// Cen_Pos or Mid_Pos, are indexed in step with AxisList and must each hold AxisNum values.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveSpaceArcC(ushort ConnectNo, ushort Crd, ushort AxisNum, ushort[] AxisList, double[] Target_Pos, double[] Cen_Pos, ushort Arc_Dir, uint Circle, ushort Crd_Mode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_MoveSpaceArc3P(ushort ConnectNo, ushort Crd, ushort AxisNum, ushort[] AxisList, double[] Target_Pos, double[] Mid_Pos, uint Circle, ushort Crd_Mode);

        /// <summary>
        /// Adds short_len and long_len between the centre array and Arc_Dir. Both are plain doubles
        /// passed by value, so their order against each other is kept only by this declaration.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_MovePlaneEllipse(ushort ConnectNo, ushort Crd, ushort AxisNum, ushort[] AxisList, double[] Target_Pos, double[] Cen_Pos, 
                                                    double short_len, double long_len, ushort Arc_Dir, uint Circle, ushort Crd_Mode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisMachineState(ushort connect_no, ushort axis, ref ushort Axis_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisCheckDone(ushort connect_no, ushort axis, ref ushort CheckDone);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisMotionMode(ushort connect_no, ushort axis, ref ushort Motion_Mode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisEquvi(ushort connect_no, ushort axis, double equvi);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisEquvi(ushort connect_no, ushort axis, ref double equvi);

        /// <summary>
        /// Takes a stop mode and a stop time per call. MC_SetAxisStopTime changes only the time,
        /// and MC_GetAxisStopModeTime reads both back.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_StopAxis(ushort connect_no, ushort axis, ushort stop_mode, double stop_time);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisStopModeTime(ushort connect_no, ushort axis, ref ushort stop_mode, ref double stop_time);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisStopTime(ushort connect_no, ushort axis, double stop_time);

        /// <summary>
        /// Takes no axis or group argument, only the connection number.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_StopEmgImd(ushort connect_no);

        /// <summary>
        /// stop_reason is a 32-bit uint written by ref. MC_ClearAxisStopReason takes just the axis.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisStopReason(ushort connect_no, ushort axis, ref uint stop_reason);

        [DllImport("mcdll.dll")]
        public static extern uint MC_ClearAxisStopReason(ushort connect_no, ushort axis);


        /// <summary>
        /// Command position, command speed, encoder position and feedback position each come back
        /// as a double through ref. Each is its own native call, so readings taken one after
        /// another are not from the same instant.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisCmdPos(ushort connect_no, ushort axis, ref double cmd_pos);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisCmdSpeed(ushort connect_no, ushort axis, ref double speed);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetEncoderPos(ushort connect_no, ushort axis, ref double encoder_pos);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisFeedbackPos(ushort connect_no, ushort axis, ref double feedback_pos);

        /// <summary>
        /// Writes the given value straight through as a double. MC_SetEncoderPos below does the
        /// same for the encoder count.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisCmdPos(ushort connect_no, ushort axis, double cmd_pos);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetEncoderPos(ushort connect_no, ushort axis, double encoder_pos);

        /// <summary>
        /// Sets enable, position source, the max and min bounds, and stop mode together in one
        /// call. max_pos comes before min_pos in the argument order.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisSoftELPrm(ushort connect_no, ushort axis, ushort enable, ushort pos_src, double max_pos, double min_pos, ushort stop_mode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisSoftELPrm(ushort connect_no, ushort axis, ref ushort enable, ref ushort pos_src, ref double max_pos, ref double min_pos, ref ushort stop_mode);

        /// <summary>
        /// axis_list and arc_cen are caller arrays passed as pointers with no length. In the
        /// matching Get call the same two arrays are filled in place, so the caller must allocate
        /// them before calling.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetLimitArcPrm(ushort connect_no, ushort enable, ushort[] axis_list, double[] arc_cen, double limit_radius, ushort pos_src, ushort stop_mode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetLimitArcPrm(ushort connect_no, ref ushort enable, ushort[] axis_list, double[] arc_cen, ref double limit_radius, ref ushort pos_src, ref ushort stop_mode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_HaltAxis(ushort connect_no, ushort axis);

        /// <summary>
        /// Bit reads return a byte and port reads return a uint through ref. The Ptr form returns a
        /// 64-bit ulong starting at start_index for io_num inputs. Indices here are uint, unlike
        /// the ushort axis numbers.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetInIoBit(ushort connect_no, uint io_index, ref byte IoState);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetInIoPort(ushort connect_no, uint port_index, ref uint IoState);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetInIoPtr(ushort connect_no, uint start_index, uint io_num, ref ulong IoState);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetOutIoBit(ushort connect_no, uint io_index, byte IoState);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetOutIoPort(ushort connect_no, uint port_index, uint IoState);

        /// <summary>
        /// Unlike the other Ptr calls, this takes a single byte state and a 64-bit IoMask. The
        /// output Get form reads the state back as a ulong.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetOutIoPtr(ushort connect_no, uint start_index, byte IoState, ulong IoMask);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetOutIoBit(ushort connect_no, uint io_index, ref byte IoState);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetOutIoPort(ushort connect_no, uint port_index, ref uint IoState);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetOutIoPtr(ushort connect_no, uint start_index, uint io_num, ref ulong IoState);

        /// <summary>
        /// Counter setup is keyed by a uint io_index, while clear, start and stop take a ushort
        /// chan. A caller moving between them must convert, and values above 65535 cannot reach the
        /// chan form.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetIOCountPrm(ushort connect_no, uint io_index, ushort enable, ushort counter_mode, uint filter);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetIOCountPrm(ushort connect_no, uint io_index, ref ushort enable, ref ushort counter_mode, ref uint filter);

        [DllImport("mcdll.dll")]
        public static extern uint MC_ClearIOCount(ushort connect_no, ushort chan);

        [DllImport("mcdll.dll")]
        public static extern uint MC_StartIOCount(ushort connect_no, ushort chan);

        [DllImport("mcdll.dll")]
        public static extern uint MC_StopIOCount(ushort connect_no, ushort chan);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetIOCountValue(ushort connect_no, uint io_index, ref uint io_count);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetIOCountValue(ushort connect_no, uint io_index, uint io_count);

        /// <summary>
        /// io_index is ushort here but uint in MC_GetReuseInIoBit and MC_ResetReuseInIo below, so
        /// the same index is passed at different widths.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetReuseIoMap(ushort connect_no, ushort io_index, ushort map_io_type, uint map_index);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetReuseIoMap(ushort connect_no, ushort io_index, ref ushort map_io_type, ref uint map_index);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetReuseInIoBit(ushort connect_no, uint io_index, ref byte IoState);

        [DllImport("mcdll.dll")]
        public static extern uint MC_ResetReuseInIo(ushort connect_no, uint io_index);

        /// <summary>
        /// The delegate is marshaled to a native function pointer that stays valid only while the
        /// managed delegate is reachable. Keep a live reference to funcHandler until
        /// MC_IoIntDisable is called, or the garbage collector may free it while native code can
        /// still call it. pData is passed through as a raw pointer.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_IoIntEnable(ushort connect_no, PIO6464_OPERATE_FUN funcHandler, IntPtr pData);

        [DllImport("mcdll.dll")]
        public static extern uint MC_IoIntDisable(ushort connect_no);

        /// <summary>
        /// Bit interrupt mode uses a ushort enable and logic per bit. The port form below takes
        /// uint masks for a whole port.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetIntBitMode(ushort connect_no, ushort bitNo, ushort enable, ushort logic);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetIntBitMode(ushort connect_no, ushort bitNo, ref ushort enable, ref ushort logic);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetIntPortMode(ushort connect_no, ushort m_PortNo, uint port_en, uint port_logic);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetIntPortMode(ushort connect_no, ushort m_PortNo, ref uint port_en, ref uint port_logic);

        /// <summary>
        /// port_int_state is a uint written by ref. MC_IntStateBitClean takes a single bit number.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetPortIntState(ushort connect_no, ushort m_PortNo, ref uint port_int_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_IntStateBitClean(ushort connect_no, ushort bitNO);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetInputFilter(ushort connect_no, uint filter);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetInputFilter(ushort connect_no, ref uint filter);

        /// <summary>
        /// Output level and input parameters are chosen per axis by axis_io_type. The Get form of
        /// the output call takes axis_io_type by value and returns only io_level by ref.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisOutIo(ushort connect_no, ushort axis, ushort axis_io_type, ushort io_level);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisOutIo(ushort connect_no, ushort axis, ushort axis_io_type, ref ushort io_level);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisInIoPrm(ushort connect_no, ushort axis, ushort axis_io_type, ushort enable, ushort io_logical, ushort stop_mode);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisInIoPrm(ushort connect_no, ushort axis, ushort axis_io_type, ref ushort enable, ref ushort io_logical, ref ushort stop_mode);

        /// <summary>
        /// Maps an axis input type to another I/O by map_io_type and a uint map_index.
        /// MC_ReSetAxisInIoMap takes only the axis.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAxisInIoMap(ushort connect_no, ushort axis, ushort axis_io_type, ushort map_io_type, uint map_index);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisInIoMap(ushort connect_no, ushort axis, ushort axis_io_type, ref ushort map_io_type, ref uint map_index);

        [DllImport("mcdll.dll")]
        public static extern uint MC_ReSetAxisInIoMap(ushort connect_no, ushort axis);

        /// <summary>
        /// Returns the axis inputs together as one uint, while the separate alarm, home, limit, SD
        /// and INP reads below each return a byte. MC_GetAxisELState returns the minus and plus
        /// states in one call.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisInIoState(ushort connect_no, ushort axis, ref uint in_io_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisAlarmState(ushort connect_no, ushort axis, ref byte alarm_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisHomeState(ushort connect_no, ushort axis, ref byte home_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisELState(ushort connect_no, ushort axis, ref byte el_minus_state, ref byte el_plus_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisSDState(ushort connect_no, ushort axis, ref byte sd_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAxisInpState(ushort connect_no, ushort axis, ref byte inp_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetControllerEmgState(ushort connect_no, ref byte emg_state);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAuxEncoderPrm(ushort connect_no, ushort channel, ushort mode, ushort dir);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAuxEncoderPrm(ushort connect_no, ushort channel, ref ushort mode, ref ushort dir);

        /// <summary>
        /// As with MC_MoveUpateVelRatio, this method name and its Get partner must keep this exact
        /// spelling to bind to the export, since no EntryPoint is given.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetAuxEncoderPositon(ushort connect_no, ushort channel, double CmdPos);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetAuxEncoderPositon(ushort connect_no, ushort channel, ref double CmdPos);

        /// <summary>
        /// channel and multi go in by value. The Get form returns both by ref, and
        /// MC_StartHandleWheel takes only the axis.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SetHandleWheelPrm(ushort connect_no, ushort axis, ushort channel, double multi);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetHandleWheelPrm(ushort connect_no, ushort axis, ref ushort channel, ref double multi);

        [DllImport("mcdll.dll")]
        public static extern uint MC_StartHandleWheel(ushort connect_no, ushort axis);

        /// <summary>
        /// A capture channel is named by the three values cap_object, cap_axis and cap_chan. The
        /// Get, count, position, restart and stop calls take the same three in the same order.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_StartCapture(ushort connect_no, ushort cap_object, ushort cap_axis, ushort cap_chan, ushort cap_io, ushort cap_mode, ushort cap_logic, ushort cap_pos_src);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCapturePrm(ushort connect_no, ushort cap_object, ushort cap_axis, ushort cap_chan, ref ushort cap_io, ref ushort cap_mode, ref ushort cap_logic, ref ushort cap_pos_src);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCaptureCount(ushort connect_no, ushort cap_object, ushort cap_axis, ushort cap_chan, ref uint cap_counts);

        /// <summary>
        /// cap_pos is a caller-allocated double array that the native side fills through a pointer.
        /// read_cap_counts and real_counts are the only size values crossing the boundary, so
        /// allocate at least read_cap_counts entries.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetCapturePos(ushort connect_no, ushort cap_object, ushort cap_axis, ushort cap_chan, ushort read_cap_counts, ref ushort real_counts, double[] cap_pos);

        [DllImport("mcdll.dll")]
        public static extern uint MC_ReStartCapture(ushort connect_no, ushort cap_object, ushort cap_axis, ushort cap_chan);

        [DllImport("mcdll.dll")]
        public static extern uint MC_StopCapture(ushort connect_no, ushort cap_object, ushort cap_axis, ushort cap_chan);

        [DllImport("mcdll.dll")]
        public static extern uint MC_StopHSCmp(ushort connect_no, ushort cmp_dim, ushort cmp_chan);

        /// <summary>
        /// cmp_mode, axis and cmp_source are caller arrays filled in place with no length passed,
        /// while trigger_mode and trigger_Data come back by ref. MC_GetSoftCmpPrm has the same
        /// layout.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetHSCmpPrm(ushort connect_no, ushort cmp_dim, ushort cmp_hs_io, ushort[] cmp_mode, ushort[] axis, ushort[] cmp_source, ref ushort trigger_mode, ref uint trigger_Data);

        /// <summary>
        /// cmp_pos holds the compare positions and cmp_counts is the only count the native side
        /// receives, so the array must hold at least that many doubles.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_StartHS1DCmp(ushort connect_no, ushort cmp_hs_io, ushort cmp_axis, ushort pos_src, uint cmp_counts, double[] cmp_pos,
            ushort cmp_mode, ushort trigger_mode, uint trigger_prm, double hs_out_time);

        /// <summary>
        /// Reports four values in one call, all by ref: enable, the current running position, and
        /// the completed and remaining counts as uint.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetHSCmpStatus(ushort connect_no, ushort cmp_dim, ushort cmp_hs_io, ref ushort enable, ref double running_pos, ref uint completed_points, ref uint remained_points);

        [DllImport("mcdll.dll")]
        public static extern uint MC_ClearHSCmp(ushort connect_no, ushort cmp_dim, ushort cmp_hs_io);

        [DllImport("mcdll.dll")]
        public static extern uint MC_StopSoftCmp(ushort connect_no, ushort cmp_dim, ushort cmp_chan);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetSoftCmpPrm(ushort connect_no, ushort cmp_dim, ushort cmp_hs_io, ushort[] cmp_mode, ushort[] axis, ushort[] cmp_source, ref ushort trigger_mode, ref uint trigger_Data);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetSoftCmpStatus(ushort connect_no, ushort cmp_dim, ushort cmp_chan, ref ushort enable, ref double running_pos, ref uint completed_points, ref uint remained_points);

        [DllImport("mcdll.dll")]
        public static extern uint MC_ClearSoftCmp(ushort connect_no, ushort cmp_dim, ushort cmp_chan);

        /// <summary>
        /// Same layout as MC_StartHS1DCmp. cmp_pos is sized by cmp_counts and the last argument is
        /// a double time.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_StartSoft1DCmp(ushort connect_no, ushort cmp_chan, ushort cmp_axis, ushort pos_src, uint cmp_counts,
            double[] cmp_pos,ushort cmp_mode, ushort trigger_mode, uint trigger_prm, double out_time);

        /// <summary>
        /// axis, pos_src and cmp_mode are ushort arrays and pos a double array, all passed without
        /// lengths. The only count given is cmp_count, so size pos and the other arrays from the
        /// layout the native side expects.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_StartSoft2DCmp(ushort connect_no, ushort chan, ushort[] axis, ushort[] pos_src, uint cmp_count, double[] pos,
                        ushort[] cmp_mode, ushort trigger_mode, uint trigger_prm, double out_time);

        /// <summary>
        /// frequency and duty are doubles passed by value. The Get form returns enable, init_pin,
        /// frequency and duty by ref in the same order.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_StartPwm(ushort connect_no, ushort pwm_chan_type, ushort pwm_chan, ushort enable, ushort init_pin, double frequency, double duty);

        [DllImport("mcdll.dll")]
        public static extern uint MC_GetPwmPrm(ushort connect_no, ushort pwm_chan_type, ushort pwm_chan, ref ushort enable, ref ushort init_pin, ref double frequency, ref double duty);

        /// <summary>
        /// These four calls take only the connection number and return only the uint status.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_SimulinkMotionStartThread(ushort connect_no);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SimulinkCommandStartThread(ushort connect_no);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SimulinkMotionInit(ushort connect_no);

        [DllImport("mcdll.dll")]
        public static extern uint MC_SimulinkMotionClose(ushort connect_no);

        /// <summary>
        /// Each call adds one traced object described by six ushort values. MC_TraceGetObjects
        /// reads one back by objectIndex through ref outputs in the same order, and
        /// MC_TraceResetObjects takes only the connection.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceAddObjects(ushort connect_no, ushort data_type, ushort axis_or_io_or_pdo_index,
                                        ushort data_sub_index, ushort mac_id, ushort size);

        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceGetObjects(ushort connect_no, ushort objectIndex, ref ushort data_type, ref ushort axis_or_io_or_pdo_index,
                                        ref ushort data_sub_index, ref ushort mac_id, ref ushort size);
        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceResetObjects(ushort connect_no);

        /// <summary>
        /// The config is set in one call with mixed widths: conditionMask is uint and
        /// triggerCondition is a double. The Get form below returns them by ref in the same order.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceSetTraceConfig(ushort connect_no, ushort traceType, ushort sampleCycleFreqs,
                                         ushort triggerType, uint conditionMask, double triggerCondition, ushort overflowHandle, ushort triggerIndex);

        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceGetTraceConfig(ushort connect_no, ref ushort traceType, ref ushort sampleCycleFreqs,
                                         ref ushort triggerType, ref uint conditionMask, ref double triggerCondition, ref ushort overflowHandle, ref ushort triggerIndex);

        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceGetRunningFlag(ushort connect_no, ref ushort startFlag, ref ushort overflowFlag, ref ushort trigerFlag);

        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceGetRunningInfo(ushort connect_no, ref uint validInputNum, ref uint retainNum, ref uint bytesNumOnePackage, ref uint totalObjects);

        /// <summary>
        /// data is a caller byte buffer passed as a pointer. readBytes is the only size handed to
        /// the native side, so the buffer must hold at least readBytes bytes. realByteSize comes
        /// back by ref.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceGetPackages(ushort connect_no, uint readBytes, byte[] data, ref uint realByteSize);

        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceResetRunning(ushort connect_no);

        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceStart(ushort connect_no);

        [DllImport("mcdll.dll")]
        public static extern uint MC_TraceStop(ushort connect_no);

        /// <summary>
        /// The path is marshaled as an ANSI string, so characters outside the current ANSI code
        /// page may not reach the native side unchanged.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_DownloadFile(ushort connect_no, ushort fileType, string ptrFileNameDirectory);

        /// <summary>
        /// progressRatio is a double written by ref. It can be polled between calls while a
        /// download runs.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_GetUpDownProgressRatio(ushort connect_no, ref double progressRatio);

        /// <summary>
        /// cur_time, avg_time and max_time are three 32-bit uints filled in one call for the given
        /// index.
        /// </summary>
        [DllImport("mcdll.dll")]
        public static extern uint MC_ConsumeTimeRead(ushort connect_no, ushort index, ref uint cur_time, ref uint avg_time, ref uint max_time);


    }
}
