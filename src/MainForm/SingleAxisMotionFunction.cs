/*
 * Wraps single-axis and multi-axis motion-controller commands as FunctionBase subclasses, one
 * class per command. Each constructor builds a named, typed parameter list, using the class's
 * fields as default values. FunctionExecution reads that list back by fixed position, converts
 * each entry with System.Convert into its typed field, and passes the fields to the matching
 * method on Global.Instance.MotionFuncHandle. It returns that call's uint status unchanged. The
 * Get classes read only the connection number and axis from the list and receive every other value
 * into their fields through ref arguments. Copy gives each clone its own list object, and the
 * entry order in each constructor is the index contract FunctionExecution depends on.
 */
namespace AlviVio.MainForm
{
    //速度平滑参数设定
    public class MC_SetAxisVelSmooth : FunctionBase
    {
        /// <summary>
        /// Connection number of the controller. FunctionExecution overwrites it from paraList[0] on
        /// every call, so a value written directly into this field beforehand is not what gets
        /// sent.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public ushort _ifEnable;
        /// <summary>
        /// Smoothing time as a double. This class passes the converted value straight through and
        /// does not check the 0.001 s minimum stated in the description.
        /// </summary>
        public double _smTime;

        /// <summary>
        /// The fields are still zero when the list is built here, so every parameter starts with a
        /// default of 0 until the caller edits the list entries.
        /// </summary>
        public MC_SetAxisVelSmooth()
        {
            functionName = "MC_SetAxisVelSmooth";
            parametersNum = 4;
            functionDescription = "速度平滑参数设定\r" +
                                    "connect_no:控制器的连接号\r" +
                                    "axis:轴号,从0开始\r" +
                                    "ifEnable:是否启用速度平滑,0表示禁止，1表示使能\r" +
                                    "smTime:平滑时间，单位s，最小值为0.001s";

            // Entry positions here define the indexes FunctionExecution reads: connect_no at 0,
            // axis at 1, ifEnable at 2, smTime at 3. The type strings match the Convert method
            // used for each index. All four pass false as the last argument, whereas the getter
            // below passes true for its returned values.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("ifEnable", "UInt16", _ifEnable, false),
                new parameterStruct("smTime", "Double", _smTime, false)
            };
        }

        /// <summary>
        /// MemberwiseClone copies the value-type fields. The list is then replaced by a new List
        /// built from the same entries, so adding, removing or replacing entries in the clone's
        /// list leaves the original's list unchanged.
        /// </summary>
        public override FunctionBase Copy()
        {
            var func = (MC_SetAxisVelSmooth)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Converts the four list entries by fixed index into the fields and forwards them to the
        /// controller call. A list shorter than four entries throws ArgumentOutOfRangeException,
        /// and a null paraObject converts to 0.
        /// </summary>
        public override uint FunctionExecution()
        {
            // Convert.ToUInt16 accepts numeric objects and numeric strings. For example, 3.0 gives
            // 3 and 2.5 rounds to even, giving 2. The values -1 or 70000 throw OverflowException,
            // and a string such as "1.5" or "abc" throws FormatException.
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);
            _ifEnable = System.Convert.ToUInt16(paraList[2].paraObject);
            _smTime = System.Convert.ToDouble(paraList[3].paraObject);

            return Global.Instance.MotionFuncHandle.mc_set_axis_vel_smooth(_connectNo, _axis, _ifEnable, _smTime);
        }
    }
    //-----------------------------------------------------------------------------------------------------

    //速度平滑参数获取
    public class MC_GetAxisVelSmooth : FunctionBase
    {
        /// <summary>
        /// Unlike the setter, ifEnable and smTime here are outputs. The controller fills them
        /// through ref in FunctionExecution, and only their initial zero goes into paraList.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public ushort _ifEnable;
        public double _smTime;

        public MC_GetAxisVelSmooth()
        {
            functionName = "MC_GetAxisVelSmooth";
            parametersNum = 4;
            functionDescription = "速度平滑参数获取\r" +
                                    "connect_no:控制器的连接号\r" +
                                    "axis:轴号,从0开始\r" +
                                    "ifEnable:返回获取到的是否启用速度平滑,0表示禁止，1表示使能\r" +
                                    "smTime:返回获取到的平滑时间，单位s，最小值为0.001s";

            // The last argument is true exactly for ifEnable and smTime, the two values that come
            // back through ref. FunctionExecution never reads entries 2 and 3, so anything a
            // caller puts there is ignored.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("ifEnable", "UInt16", _ifEnable, true),
                new parameterStruct("smTime", "Double", _smTime, true)
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_GetAxisVelSmooth)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Only indexes 0 and 1 are converted. The returned ifEnable and smTime land in this
        /// instance's fields and are not written back into paraList by this method, so readers must
        /// look at the fields to see them.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);

            // ref hands over the fields themselves, so the controller writes straight into this
            // instance. A clone made by Copy has its own copies of these ushort and double fields
            // and is not affected.
            return Global.Instance.MotionFuncHandle.mc_get_axis_vel_smooth(_connectNo, _axis, ref _ifEnable, ref _smTime);
        }
    }
    //-----------------------------------------------------------------------------------------------------

    //按时间设置单轴的运动参数
    public class MC_SetAxisMotionPrm : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public double _start_vel;
        public double _max_vel;
        public double _stop_vel;
        public double _t_acc;
        public double _t_dec;
        /// <summary>
        /// _s_ratio is exposed in the list under the name s_para. The field name and the list name
        /// differ, so a search by either one finds only one of them.
        /// </summary>
        public double _s_ratio;
        public double _max_acc;

        public MC_SetAxisMotionPrm()
        {
            functionName = "MC_SetAxisMotionPrm";
            // Matches the nine entries built below and the nine indexes FunctionExecution reads.
            parametersNum = 9;	//参数数量
            functionDescription = "按时间设置单轴的运动参数\r" +
                                    "connect_no:控制器的连接号\r" +
                                    "axis:轴号,从0开始\r" +
                                    "start_vel:启动速度\r" +
                                    "max_vel:最大允许允许速度 最大值为4M；最小值大于0\r" +
                                    "stop_vel:停止速度\r" +
                                    "t_acc:加速时间  最大值为100s，最小值为0\r" +
                                    "t_dec:减速时间  最大值为100s，最小值为0\r" +
                                    "s_para:s型曲线参数配置 最大值1，最小值为0；如果设置该值为零时，为T形速度曲线，不为零时，表示S型曲线\r" +
                                    "maxAcc:最大加减速限制，设置值小于运动配置的加减速度值时，最大加减速度设置为其运动加减速度.";

            // Indexes 2 to 4 are the start, maximum and stop velocities, 5 and 6 are the
            // acceleration and deceleration times, 7 is the curve ratio and 8 is the maximum
            // acceleration. All are Double, so swapping two entries would send one value in the
            // other's place without any error.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("start_vel", "Double", _start_vel, false),
                new parameterStruct("max_vel", "Double", _max_vel, false),
                new parameterStruct("stop_vel", "Double", _stop_vel, false),
                new parameterStruct("t_acc", "Double", _t_acc, false),
                new parameterStruct("t_dec", "Double", _t_dec, false),
                new parameterStruct("s_para", "Double", _s_ratio, false),
                new parameterStruct("maxAcc", "Double", _max_acc, false)
            };
        }

        /// <summary>
        /// All fields here are value types, so after MemberwiseClone the clone's fields are
        /// independent copies and only the list needs replacing.
        /// </summary>
        public override FunctionBase Copy()
        {
            var func = (MC_SetAxisMotionPrm)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Converts all nine entries in list order and forwards them positionally. The argument
        /// order of the controller call must match the field order used here.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);
            _start_vel = System.Convert.ToDouble(paraList[2].paraObject);
            _max_vel = System.Convert.ToDouble(paraList[3].paraObject);
            _stop_vel = System.Convert.ToDouble(paraList[4].paraObject);
            _t_acc = System.Convert.ToDouble(paraList[5].paraObject);
            _t_dec = System.Convert.ToDouble(paraList[6].paraObject);
            _s_ratio = System.Convert.ToDouble(paraList[7].paraObject);
            _max_acc = System.Convert.ToDouble(paraList[8].paraObject);

            // Returns the controller's status code without interpreting it. This class does no
            // range check on t_acc, t_dec or s_para, despite the limits given in the description.
            return Global.Instance.MotionFuncHandle.mc_set_axis_motion_prm(_connectNo, _axis, _start_vel, _max_vel, _stop_vel, _t_acc, _t_dec,
                                                                            _s_ratio, _max_acc);
        }
    }
    //------------------------------------------------------------------------------------------------------

    //按时间单轴的运动参数获取
    public class MC_GetAxisMotionPrm : FunctionBase
    {
        /// <summary>
        /// These nine fields mirror the setter's, but only the first two are inputs. The seven
        /// doubles are targets for the ref arguments.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public double _start_vel;
        public double _max_vel;
        public double _stop_vel;
        public double _t_acc;
        public double _t_dec;
        public double _s_ratio;
        public double _max_acc;

        public MC_GetAxisMotionPrm()
        {
            functionName = "MC_GetAxisMotionPrm";
            parametersNum = 9;	//参数数量
            functionDescription = "按时间单轴的运动参数获取\r" +
                                    "connect_no:控制器的连接号\r" +
                                    "axis:轴号,从0开始\r" +
                                    "start_vel:返回获取的启动速度\r" +
                                    "max_vel:返回获取的最大允许允许速度 最大值为4M；最小值大于0\r" +
                                    "stop_vel:返回获取的停止速度\r" +
                                    "t_acc:返回获取的加速时间  最大值为100s，最小值为0\r" +
                                    "t_dec:返回获取的减速时间  最大值为100s，最小值为0\r" +
                                    "s_para:返回获取的s型曲线参数配置 最大值1，最小值为0；如果设置该值为零时，为T形速度曲线，不为零时，表示S型曲线\r" +
                                    "maxAcc:返回获取的最大加减速限制，设置值小于运动配置的加减速度值时，最大加减速度设置为其运动加减速度.";

            // The seven motion values are flagged true, marking them as the ones the controller
            // fills. Their list entries keep the initial zeros.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("start_vel", "Double", _start_vel, true),
                new parameterStruct("max_vel", "Double", _max_vel, true),
                new parameterStruct("stop_vel", "Double", _stop_vel, true),
                new parameterStruct("t_acc", "Double", _t_acc, true),
                new parameterStruct("t_dec", "Double", _t_dec, true),
                new parameterStruct("s_para", "Double", _s_ratio, true),
                new parameterStruct("maxAcc", "Double", _max_acc, true)
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_GetAxisMotionPrm)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Only connect_no and axis are read. Passing seven ref fields lets one controller call
        /// return every parameter at once, leaving them in this instance's fields.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);

            return Global.Instance.MotionFuncHandle.mc_get_axis_motion_prm(_connectNo, _axis, ref _start_vel, ref _max_vel,
                                                                            ref _stop_vel, ref _t_acc, ref _t_dec, ref _s_ratio, ref _max_acc);
        }
    }
    //------------------------------------------------------------------------------------------------------  

    //按加速度单位设置单轴的运动参数
    public class MC_SetAxisMotionPrmAcc : FunctionBase
    {
        /// <summary>
        /// _acc and _dec take the place of the time-based class's t_acc and t_dec. Otherwise the
        /// field layout is the same, so the two classes read identical indexes with a different
        /// meaning at 5 and 6.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public double _start_vel;
        public double _max_vel;
        public double _stop_vel;
        public double _acc;
        public double _dec;
        public double _s_ratio;
        public double _max_acc;

        public MC_SetAxisMotionPrmAcc()
        {
            functionName = "MC_SetAxisMotionPrmAcc";
            parametersNum = 9;
            functionDescription = "按加速度单位设置单轴的运动参数\r" +
                                    "connect_no:控制器的连接号\r" +
                                    "axis:轴号,从0开始\r" +
                                    "start_vel:启动速度\r" +
                                    "max_vel:最大允许允许速度 最大值为4M；最小值大于0\r" +
                                    "stop_vel:停止速度\r" +
                                    "acc:加速度,最大值为2的32次方，最小值为0\r" +
                                    "dec:减速度,最大值为2的32次方，最小值为0\r" +
                                    "s_para:s型曲线参数配置 最大值1，最小值为0；如果设置该值为零时，为T形速度曲线，不为零时，表示S型曲线\r" +
                                    "maxAcc:最大加减速限制，设置值小于运动配置的加减速度值时，最大加减速度设置为其运动加减速度.";

            // Entries 7 and 8 are named s_ratio and max_acc here, while the matching getter names
            // them s_para and maxAcc. Code that looks entries up by name must use the spelling of
            // the class it is handling.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("start_vel", "Double", _start_vel, false),
                new parameterStruct("max_vel", "Double", _max_vel, false),
                new parameterStruct("stop_vel", "Double", _stop_vel, false),
                new parameterStruct("acc", "Double", _acc, false),
                new parameterStruct("dec", "Double", _dec, false),
                new parameterStruct("s_ratio", "Double", _s_ratio, false),
                new parameterStruct("max_acc", "Double", _max_acc, false)
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_SetAxisMotionPrmAcc)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Follows the same nine-step conversion as the time-based setter. Only indexes 0 and 1 can
        /// fail on UInt16 range, since the rest convert to double.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);
            _start_vel = System.Convert.ToDouble(paraList[2].paraObject);
            _max_vel = System.Convert.ToDouble(paraList[3].paraObject);
            _stop_vel = System.Convert.ToDouble(paraList[4].paraObject);
            _acc = System.Convert.ToDouble(paraList[5].paraObject);
            _dec = System.Convert.ToDouble(paraList[6].paraObject);
            _s_ratio = System.Convert.ToDouble(paraList[7].paraObject);
            _max_acc = System.Convert.ToDouble(paraList[8].paraObject);

            // Calls the acceleration-based controller method. Choosing this class instead of
            // MC_SetAxisMotionPrm decides whether indexes 5 and 6 are read as rates or as times.
            return Global.Instance.MotionFuncHandle.mc_set_axis_motion_prm_acc(_connectNo, _axis, _start_vel, _max_vel, _stop_vel, _acc, _dec,
                                                                                _s_ratio, _max_acc);
        }
    }
    //------------------------------------------------------------------------------------------------------  

    //按加速度单位获取单轴的运动参数
    public class MC_GetAxisMotionPrmAcc : FunctionBase
    {
        /// <summary>
        /// Getter counterpart: every field after axis is written only by the controller through
        /// ref.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public double _start_vel;
        public double _max_vel;
        public double _stop_vel;
        public double _acc;
        public double _dec;
        public double _s_ratio;
        public double _max_acc;

        public MC_GetAxisMotionPrmAcc()
        {
            functionName = "MC_GetAxisMotionPrmAcc";
            parametersNum = 9;
            functionDescription = "按加速度单位获取单轴的运动参数\r" +
                                    "connect_no:控制器的连接号\r" +
                                    "axis:轴号,从0开始\r" +
                                    "start_vel:返回获取的启动速度\r" +
                                    "max_vel:返回获取的最大允许允许速度 最大值为4M；最小值大于0\r" +
                                    "stop_vel:返回获取的停止速度\r" +
                                    "acc:返回获取的加速度，最大值为2的32次方，最小值为0\r" +
                                    "dec:返回获取的减速度，最大值为2的32次方，最小值为0\r" +
                                    "s_para:返回获取的s型曲线参数配置 最大值1，最小值为0；如果设置该值为零时，为T形速度曲线，不为零时，表示S型曲线\r" +
                                    "maxAcc:返回获取的最大加减速限制，设置值小于运动配置的加减速度值时，最大加减速度设置为其运动加减速度.";

            // Names here follow the time-based getter (s_para, maxAcc) rather than the
            // acceleration-based setter.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("start_vel", "Double", _start_vel, true),
                new parameterStruct("max_vel", "Double", _max_vel, true),
                new parameterStruct("stop_vel", "Double", _stop_vel, true),
                new parameterStruct("acc", "Double", _acc, true),
                new parameterStruct("dec", "Double", _dec, true),
                new parameterStruct("s_para", "Double", _s_ratio, true),
                new parameterStruct("maxAcc", "Double", _max_acc, true)
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_GetAxisMotionPrmAcc)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);

            // Reads connect_no and axis, then fetches all seven acceleration-based values in a
            // single call.
            return Global.Instance.MotionFuncHandle.mc_get_axis_motion_prm_acc(_connectNo, _axis, ref _start_vel, ref _max_vel,
                                                                                ref _stop_vel, ref _acc, ref _dec, ref _s_ratio, ref _max_acc);
        }
    }
    //------------------------------------------------------------------------------------------------------  

    //开始一段绝对运动
    public class MC_MoveAbsolute : FunctionBase
    {
        /// <summary>
        /// _pos is passed to mc_move_absolute, so here it is read as an absolute target rather than
        /// a distance.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public double _pos;
        public double _start_V;
        public double _stop_V;
        public double _vel;
        public double _acc;
        public double _dec;
        public double _s_ratio;
        public double _max_acc;

        public MC_MoveAbsolute()
        {
            functionName = "MC_MoveAbsolute";
            parametersNum = 10;	//参数数量
            functionDescription = "开始一段绝对运动\r" +
                                   "connect_no:控制器的连接号\r" +
                                   "axis:轴号,从0开始\r" +
                                   "pos:目标位置\r" +
                                    "start_V:启动速度\r" +
                                    "stop_V:停止速度\r" +
                                    "Vel:最大速度\r" +
                                    "acc:加速度\r" +
                                    "dec:减速度\r" +
                                    "s_para:S段比例\r" +
                                    "maxAcc:最大加速度。";

            // Ten entries: connect_no, axis, pos, then start_V, stop_V and Vel, then acc, dec,
            // s_para and maxAcc. Vel sits at index 5, after stop_V, unlike the setters where
            // max_vel comes between start and stop.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("pos", "Double", _pos, false),
                new parameterStruct("start_V", "Double", _start_V, false),
                new parameterStruct("stop_V", "Double", _stop_V, false),
                new parameterStruct("Vel", "Double", _vel, false),
                new parameterStruct("acc", "Double", _acc, false),
                new parameterStruct("dec", "Double", _dec, false),
                new parameterStruct("s_para", "Double", _s_ratio, false),
                new parameterStruct("maxAcc", "Double", _max_acc, false)
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_MoveAbsolute)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Converts all ten entries and starts the move with one call. Unlike MC_MovePos, which
        /// sends only mode and position, every motion parameter travels with this command.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);
            // Position converts to double, so fractional targets such as 12.5 are kept rather than
            // rounded.
            _pos = System.Convert.ToDouble(paraList[2].paraObject);
            _start_V = System.Convert.ToDouble(paraList[3].paraObject);
            _stop_V = System.Convert.ToDouble(paraList[4].paraObject);
            _vel = System.Convert.ToDouble(paraList[5].paraObject);
            _acc = System.Convert.ToDouble(paraList[6].paraObject);
            _dec = System.Convert.ToDouble(paraList[7].paraObject);
            _s_ratio = System.Convert.ToDouble(paraList[8].paraObject);
            _max_acc = System.Convert.ToDouble(paraList[9].paraObject);

            // Returns the controller's status as is. The converted values stay in the fields after
            // the call.
            return Global.Instance.MotionFuncHandle.mc_move_absolute(_connectNo, _axis, _pos, _start_V, _stop_V, _vel,
                                                                        _acc, _dec, _s_ratio, _max_acc);
        }
    }
    //------------------------------------------------------------------------------------------------------  

    //开始一段相对运动
    public class MC_MoveRelative : FunctionBase
    {
        /// <summary>
        /// Same field layout as MC_MoveAbsolute; only the controller method called at the end
        /// differs.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public double _pos;
        public double _start_V;
        public double _stop_V;
        public double _vel;
        public double _acc;
        public double _dec;
        public double _s_ratio;
        public double _max_acc;

        public MC_MoveRelative()
        {
            functionName = "MC_MoveRelative";
            parametersNum = 10;	//参数数量
            functionDescription = "开始一段相对运动\r" +
                                   "connect_no:控制器的连接号\r" +
                                   "axis:轴号,从0开始\r" +
                                   "pos:目标位置\r" +
                                    "start_V:启动速度\r" +
                                    "stop_V:停止速度\r" +
                                    "Vel:最大速度\r" +
                                    "acc:加速度\r" +
                                    "dec:减速度\r" +
                                    "s_para:S段比例\r" +
                                    "maxAcc:最大加速度。";

            // Identical entry list to MC_MoveAbsolute, so a parameter set can be moved between the
            // two classes entry by entry at the same indexes.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("pos", "Double", _pos, false),
                new parameterStruct("start_V", "Double", _start_V, false),
                new parameterStruct("stop_V", "Double", _stop_V, false),
                new parameterStruct("Vel", "Double", _vel, false),
                new parameterStruct("acc", "Double", _acc, false),
                new parameterStruct("dec", "Double", _dec, false),
                new parameterStruct("s_para", "Double", _s_ratio, false),
                new parameterStruct("maxAcc", "Double", _max_acc, false)
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_MoveRelative)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Same conversion sequence as the absolute move, index for index.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);
            _pos = System.Convert.ToDouble(paraList[2].paraObject);
            _start_V = System.Convert.ToDouble(paraList[3].paraObject);
            _stop_V = System.Convert.ToDouble(paraList[4].paraObject);
            _vel = System.Convert.ToDouble(paraList[5].paraObject);
            _acc = System.Convert.ToDouble(paraList[6].paraObject);
            _dec = System.Convert.ToDouble(paraList[7].paraObject);
            _s_ratio = System.Convert.ToDouble(paraList[8].paraObject);
            _max_acc = System.Convert.ToDouble(paraList[9].paraObject);

            // The same _pos that is a target in MC_MoveAbsolute is handed here to the
            // relative-move call.
            return Global.Instance.MotionFuncHandle.mc_move_relative(_connectNo, _axis, _pos, _start_V, _stop_V, _vel,
                                                                        _acc, _dec, _s_ratio, _max_acc);
        }
    }
    //------------------------------------------------------------------------------------------------------  

     //启动多段运动，目前支持两段
     //第一段运动完成以后，立马执行第二段，两段的衔接速度不会降到零
    public class MC_MoveMultiPos : FunctionBase
    {
        /// <summary>
        /// Two-segment move: _firstPos is the only first-segment value, and every _next field
        /// describes the second segment.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        /// <summary>
        /// _posMode is converted and forwarded like any other value. The description marks it as
        /// reserved, and this class does not check it.
        /// </summary>
        public ushort _posMode;
        public double _firstPos;
        public double _nextMaxV;
        public double _nextStopV;
        /// <summary>
        /// _nextAcct and _nextDecT hold times, matching the next_acc_t and next_dec_t list names.
        /// </summary>
        public double _nextAcct;
        public double _nextDecT;
        public double _nextPos;

        public MC_MoveMultiPos()
        {
            functionName = "MC_MoveMultiPos";
            parametersNum = 9;	//参数数量
            functionDescription = "启动多段运动，目前支持两段;" +
                                   "第一段运动完成以后，立马执行第二段，两段的衔接速度不会降到零\r" +
                                   "connect_no:控制器的连接号\r" +
                                   "axis:轴号,从0开始\r" +
                                   "pos_mode:保留参数，只支持绝对运动\r" +
                                   "first_pos:第一段的目标位置\r" +
                                   "next_max_v:第二段的最大速度\r" +
                                   "next_stop_v:第二段的停止速度\r" +
                                   "next_acc_t:第二段加速时间\r" +
                                   "next_dec_t:第二段减速时间\r" +
                                   "next_pos:第二段目标位置(暂时不支持反向)";

            // Nine entries are read back at indexes 0 to 8. pos_mode is the only UInt16 after the
            // first two, so a fractional value there is rounded by Convert.ToUInt16 while the
            // doubles keep their fractions.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("pos_mode", "UInt16", _posMode, false),
                new parameterStruct("first_pos", "Double", _firstPos, false),
                new parameterStruct("next_max_v", "Double", _nextMaxV, false),
                new parameterStruct("next_stop_v", "Double", _nextStopV, false),
                new parameterStruct("next_acc_t", "Double", _nextAcct, false),
                new parameterStruct("next_dec_t", "Double", _nextDecT, false),
                new parameterStruct("next_pos", "Double", _nextPos, false)
            };
        }

        public override  FunctionBase Copy()
        {
            var func = (MC_MoveMultiPos)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Converts in list order and forwards all nine values in one call.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);
            _posMode = System.Convert.ToUInt16(paraList[2].paraObject);
            _firstPos = System.Convert.ToDouble(paraList[3].paraObject);
            _nextMaxV = System.Convert.ToDouble(paraList[4].paraObject);
            _nextStopV = System.Convert.ToDouble(paraList[5].paraObject);
            _nextAcct = System.Convert.ToDouble(paraList[6].paraObject);
            _nextDecT = System.Convert.ToDouble(paraList[7].paraObject);
            _nextPos = System.Convert.ToDouble(paraList[8].paraObject);

            // Returns the controller's code. The description says reverse direction in the second
            // segment is not supported, and no direction check happens here.
            return Global.Instance.MotionFuncHandle.mc_move_multi_pos(_connectNo, _axis, _posMode, _firstPos, _nextMaxV,
                                                                        _nextStopV, _nextAcct, _nextDecT, _nextPos);
        }
    }
    //------------------------------------------------------------------------------------------------------  
    //单轴定长运动指令
    public class MC_MovePos : FunctionBase
    {
        /// <summary>
        /// The smallest move command: only mode and position are sent, with no speed or
        /// acceleration values.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public ushort _posMode;
        public double _pos;

        public MC_MovePos()
        {
            functionName = "MC_MovePos";
            parametersNum = 4;	//参数数量
            functionDescription = "单轴定长运动指令\r" +
                                   "connect_no:控制器的连接号\r" +
                                   "axis:轴号,从0开始\r" +
                                   "pos_mode:运动模式，0 = 相对运动模式；1 = 绝对运动模式\r" +
                                   "pos:目标位置";

            // The description gives 0 for relative and 1 for absolute, but the value passes
            // through unvalidated, so 2 reaches the controller as is.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("pos_mode", "UInt16", _posMode, false),
                new parameterStruct("pos", "Double", _pos, false)
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_MovePos)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Reads four entries by index; a negative or oversized pos_mode throws OverflowException
        /// before the controller is called.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);
            _posMode = System.Convert.ToUInt16(paraList[2].paraObject);
            _pos = System.Convert.ToDouble(paraList[3].paraObject);

            // Returns the controller's status code unchanged.
            return Global.Instance.MotionFuncHandle.mc_move_pos(_connectNo, _axis, _posMode, _pos);
        }
    }
    //------------------------------------------------------------------------------------------------------  

    //多轴定长运动指令
    public class MC_MovePosMultiAxes : FunctionBase
    {
        /// <summary>
        /// _axisNum is the axis count the caller supplies. It is sent as given and is not compared
        /// with how many entries were parsed into the arrays.
        /// </summary>
        public ushort _connectNo;
        public ushort _axisNum;
        /// <summary>
        /// Three fixed 12-element arrays are created once per instance and reused by every
        /// execution. MemberwiseClone in Copy copies the array references, so a clone and its
        /// source share these same arrays.
        /// </summary>
        public ushort[] _axis = new ushort[12];
        public ushort[] _posMode = new ushort[12];
        public double[] _pos = new double[12];

        public MC_MovePosMultiAxes()
        {
            functionName = "MC_MovePosMultiAxes";
            parametersNum = 5;	//参数数量
            functionDescription = "多轴定长运动指令\r" +
                                   "connect_no:控制器的连接号\r" +
                                   "axis_num:轴数量\r" +
                                   "axis:运动轴数组\r" +
                                   "pos_mode:运动轴运动模式数组\r" +
                                   "pos:运动轴目标位置数组";

            // Entries 2 to 4 carry array type strings, and FunctionExecution reads each of them as
            // comma-separated text through ToString.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis_num", "UInt16", _axisNum, false),
                new parameterStruct("axis", "UInt16[]", _axis, false),
                new parameterStruct("pos_mode", "UInt16[]", _posMode, false),
                new parameterStruct("pos", "Double[]", _pos, false)
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_MovePosMultiAxes)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Parses three comma-separated lists into the fixed arrays. For example, axis "0,1,2",
        /// pos_mode "1,1,0" and pos "100,200,-50" fill slots 0 to 2 of each array. Slots 3 to 11
        /// keep whatever earlier executions left there, which is zero on a new instance.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axisNum = System.Convert.ToUInt16(paraList[1].paraObject);
            // Split(',') does no trimming. "0, 1" still converts because Convert.ToUInt16 allows
            // surrounding white space, but an empty piece, such as the one after a trailing comma,
            // throws FormatException.
            string[] strAxisArray = paraList[2].paraObject.ToString().Split(',');
            // More than 12 pieces overrun the array and throw IndexOutOfRangeException, and a null
            // paraObject throws NullReferenceException on ToString before any parsing.
            for (int i = 0; i < strAxisArray.Length; i++)
            {
                _axis[i] = System.Convert.ToUInt16(strAxisArray[i]);
            }

            // pos_mode is split independently, so its count may differ from the axis count without
            // any error here.
            string[] strPosModeArray = paraList[3].paraObject.ToString().Split(',');
            for (int i = 0; i < strPosModeArray.Length; i++)
            {
                _posMode[i] = System.Convert.ToUInt16(strPosModeArray[i]);
            }

            // Positions parse with the current culture. Because the comma is also the separator, a
            // value such as "1,5" becomes two pieces, 1 and 5, not one and a half.
            string[] strPosArray = paraList[4].paraObject.ToString().Split(',');
            for (int i = 0; i < strPosArray.Length; i++)
            {
                _pos[i] = System.Convert.ToDouble(strPosArray[i]);
            }
            // The full 12-element arrays are passed, not trimmed copies; _axisNum is the only
            // count the controller call receives.
            return Global.Instance.MotionFuncHandle.mc_move_pos_multi_axes(_connectNo, _axisNum, _axis, _posMode, _pos);
        }
    }
    //------------------------------------------------------------------------------------------------------  
     
    //单轴速度运动指令
    public class MC_MoveVelocity : FunctionBase
    {
        /// <summary>
        /// A velocity move that carries its full profile, unlike MC_MoveVel below.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public double _startV;
        public double _stopV;
        public double _vel;
        public double _acc;
        public double _dec;
        public double _sRatio;
        /// <summary>
        /// The only field among these classes with a nonzero initializer. Field initializers run
        /// before the constructor body, so the maxAcc list entry starts at 1000000 while all others
        /// start at 0.
        /// </summary>
        public double _maxAcc = 1000000;

        public MC_MoveVelocity()
        {
            functionName = "MC_MoveVelocity";
            parametersNum = 9;	//参数数量
            functionDescription = "单轴速度运动指令\r" +
                                   "connect_no:控制器的连接号\r" +
                                   "axis:轴号，从0开始\r" +
                                   "start_V:启动速度\r" +
                                   "stop_V:停止速度\r" +
                                   "Vel:运动最大速度，如果>0为正向，<0为负向\r" +
                                   "Acc:加速度\r" +
                                   "Dec:减速度\r" +
                                   "S_Ratio:S段规划比例\r" +
                                   "maxAcc:最大允许加速度\r";

            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("start_V", "Double", _startV, false),
                new parameterStruct("stop_V", "Double", _stopV, false),
                new parameterStruct("Vel", "Double", _vel, false),
                new parameterStruct("Acc", "Double", _acc, false),
                new parameterStruct("Dec", "Double", _dec, false),
                new parameterStruct("S_Ratio", "Double", _sRatio, false),
                new parameterStruct("maxAcc", "Double", _maxAcc, false)
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_MoveVelocity)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Converts all nine entries and overwrites _maxAcc as well, so the 1000000 default matters
        /// only as the list's starting value.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);
            _startV = System.Convert.ToDouble(paraList[2].paraObject);
            _stopV = System.Convert.ToDouble(paraList[3].paraObject);
            _vel = System.Convert.ToDouble(paraList[4].paraObject);
            _acc = System.Convert.ToDouble(paraList[5].paraObject);
            _dec = System.Convert.ToDouble(paraList[6].paraObject);
            _sRatio = System.Convert.ToDouble(paraList[7].paraObject);
            _maxAcc = System.Convert.ToDouble(paraList[8].paraObject);

            // Forwards the nine values in field order and returns the controller's status.
            return Global.Instance.MotionFuncHandle.mc_move_velocity(_connectNo, _axis, _startV, _stopV, _vel, _acc, _dec, 
                                                                        _sRatio, _maxAcc   );
        }
    }
    //------------------------------------------------------------------------------------------------------  

   //单轴速度运动指令
    public class MC_MoveVel : FunctionBase
    {
        /// <summary>
        /// Minimal velocity command with connection, axis and speed only; it sends no start, stop
        /// or acceleration values.
        /// </summary>
        public ushort _connectNo;
        public ushort _axis;
        public double _vel;

        public MC_MoveVel()
        {
            functionName = "MC_MoveVel";
            parametersNum = 3;	//参数数量
            functionDescription = "单轴速度运动指令\r" +
                                    "connect_no:控制器的连接号\r" +
                                    "axis:轴号，从0开始\r" +
                                    "vel:运行速度";

            // Three entries, read back at indexes 0 to 2. The trailing comma after the last entry
            // is allowed by C# collection initializers and adds nothing.
            paraList = new System.Collections.Generic.List<parameterStruct>
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("vel", "Double", _vel, false),
            };
        }

        public override FunctionBase Copy()
        {
            var func = (MC_MoveVel)MemberwiseClone();
            func.paraList = new System.Collections.Generic.List<parameterStruct>(func.paraList);
            return func;
        }

        /// <summary>
        /// Converts the three entries; a list shorter than three throws ArgumentOutOfRangeException
        /// before anything is sent.
        /// </summary>
        public override uint FunctionExecution()
        {
            _connectNo = System.Convert.ToUInt16(paraList[0].paraObject);
            _axis = System.Convert.ToUInt16(paraList[1].paraObject);
            _vel = System.Convert.ToDouble(paraList[2].paraObject);

            // Returns the controller's status code unchanged.
            return Global.Instance.MotionFuncHandle.mc_move_vel(_connectNo, _axis,_vel);
        }
    }
    //------------------------------------------------------------------------------------------------------ 
}
