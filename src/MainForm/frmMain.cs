/*
 * Wraps single motion-controller calls as command objects that share one pattern. Each class
 * derives from FunctionBase. Its constructor fills functionName, parametersNum, a description
 * string whose lines are separated by "\r", and paraList, an ordered list of parameterStruct
 * entries. FunctionExecution converts paraList entries by position into the typed public fields,
 * passes those fields to the matching method on Global.Instance.MotionFuncHandle and returns that
 * call's UInt32 status unchanged. Query classes pass some fields by ref, so the values read back
 * from the controller end up in those fields. Copy gives a clone its own paraList so that entries
 * can be edited per instance.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    #region move
    #region 单轴插补
    /// <summary>
    /// 多轴定速运动指令
    /// </summary>
    public class MC_MoveVelMultiAxes : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // axis_num:运动轴数;
        public UInt16 _axisNum = 0;
        // axis:运动轴数组;     
        public UInt16[] _axis = new UInt16[12];   
        // vel:运动速度(符号代表方向)  
        public double[] _vel = new double[12];

        /// <summary>
        /// Each paraList entry is built from the field's value at construction time. Field
        /// initializers run before this body, so the defaults are 0 for the two scalars and the two
        /// fresh 12-element arrays for axis and vel.
        /// </summary>
        public MC_MoveVelMultiAxes()
        {
            functionName = "MC_MoveVelMultiAxes";
            parametersNum = 4;
            // The first "\r"-separated segment is the command title, and each later segment
            // documents one parameter in the same order as paraList. Keep the two in step when a
            // parameter is added or reordered.
            functionDescription = "多轴定速运动指令\rconnect_no:控制器的连接号\raxis_num:运动轴数\raxis:运动轴数组\rvel:运动速度(符号代表方向)";
            // The position of each entry is a contract with FunctionExecution, which reads
            // paraList[0] to paraList[3] by index. Reordering entries here without changing those
            // indices would feed, for example, the axis text into the connection number.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("axis_num", "UInt16", _axisNum, false),
                new parameterStruct("axis", "UInt16[]", _axis, false),
                new parameterStruct("vel", "Double[]", _vel, false),
            };
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The UInt16 and double scalars are duplicated, but
        /// _axis and _vel are reference fields, so the clone and the original point at the same two
        /// arrays, and executing either one overwrites the arrays the other holds.
        /// </summary>
        public override FunctionBase Copy()
        {
            MC_MoveVelMultiAxes obj = (MC_MoveVelMultiAxes)MemberwiseClone();
            // Replacing the list reference means that adding, removing or reassigning entries in
            // the clone's paraList leaves the original's list untouched. The entries themselves
            // are carried over by the List copy constructor.
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Reads the connection number and axis count directly, then turns the axis and velocity
        /// entries from comma-separated text into the fixed 12-slot arrays before making one
        /// controller call.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // _axisNum is taken as given and is not compared with the number of items in the axis
            // or velocity text. With "0,1,2" for axis and axis_num 2, all three axes are written
            // into _axis, but only the count 2 is sent.
            _axisNum = Convert.ToUInt16(paraList[1].paraObject);

            // The entry's object is turned into text and split on commas. For example, "0,1,3"
            // yields three items. A null paraObject makes ToString throw before any conversion
            // takes place.
            string[] tempStrAxis = paraList[2].paraObject.ToString().Split(',');

            // The loop runs once per split item, with no cap at the array length. Thirteen or more
            // items throw IndexOutOfRangeException at _axis[12]. Slots past the last item keep the
            // values from an earlier run, so "0,1" after "4,5,6" leaves _axis as 0, 1, 6.
            for (int i = 0; i < tempStrAxis.Length; i++)
            {
                // Convert.ToUInt16 parses each item as a string. An empty item, as in "0,,1",
                // throws FormatException, and a negative or out-of-range item, such as "-1" or
                // "70000", throws OverflowException. Either way the earlier slots have already
                // been overwritten.
                _axis[i] = Convert.ToUInt16(tempStrAxis[i]);
            }

            string[] tempStrVel = paraList[3].paraObject.ToString().Split(',');

            // Velocities are parsed as Double, so an item may be fractional, such as "1.5". For
            // example, "100,-100,50" fills _vel[0..2] with 100.0, -100.0 and 50.0, and the sign
            // gives the direction.
            for (int i = 0; i < tempStrVel.Length; i++)
            {
                _vel[i] = Convert.ToDouble(tempStrVel[i]);
            }

            // The full 12-element arrays are passed, not trimmed to _axisNum, together with the
            // count. The controller's UInt32 status is returned as the command's result.
            return Global.Instance.MotionFuncHandle.mc_move_vel_multi_axes(_connectNo,_axisNum ,_axis, _vel);
        }
    }

    #endregion
    #endregion

    #region axis_move
    #region 单轴运动控制
 	/// <summary>
    /// 在线变速指令
    /// </summary>
    public class MC_MoveUpdateVel : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // axis:轴号，从0开始; 
        public UInt16 _axis = 0;
        // vel:速度(Pulse/s)      
        public double _vel = 0;
   
        /// <summary>
        /// Three inputs, none marked as returned. Each default is 0 because the fields are read
        /// before any execution changes them.
        /// </summary>
        public MC_MoveUpdateVel()
        {
            functionName = "MC_MoveUpdateVel";
            parametersNum = 3;
            functionDescription = "在线变速指令\rconnect_no:控制器的连接号\raxis:轴号，从0开始\rvel:速度(Pulse/s)";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("vel", "Double", _vel, false),
            };
        }

        /// <summary>
        /// Every field here is a value type, so MemberwiseClone gives the clone independent copies,
        /// and only paraList needs the explicit new list.
        /// </summary>
        public override FunctionBase Copy()
        {
            MC_MoveUpdateVel obj = (MC_MoveUpdateVel)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Converts the three entries by index, storing them in the public fields so that they hold
        /// the last executed inputs, then issues the speed change and returns the controller's
        /// status.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            _vel = Convert.ToDouble(paraList[2].paraObject);

            return Global.Instance.MotionFuncHandle.mc_move_update_vel(_connectNo,_axis,_vel);
        }
    }

  	/// <summary>
    /// 单轴改变倍率
    /// </summary>
    public class MC_MoveUpateVelRatio : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // axis:轴号，从0开始; 
        public UInt16 _axis = 0;
        // ratio:倍率,0表示暂停状态      
        public double _ratio = 0;
   
        /// <summary>
        /// The entry order connect_no, axis, ratio must match the indices 0 to 2 read in
        /// FunctionExecution.
        /// </summary>
        public MC_MoveUpateVelRatio()
        {
            functionName = "MC_MoveUpateVelRatio";
            parametersNum = 3;
            functionDescription = "单轴改变倍率\rconnect_no:控制器的连接号\raxis:轴号，从0开始\rratio:倍率,0表示暂停状态";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("ratio", "Double", _ratio, false),
            };
        }

        public override FunctionBase Copy()
        {
            MC_MoveUpateVelRatio obj = (MC_MoveUpateVelRatio)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Same flow as the speed change, with the third entry read as a Double ratio instead of a
        /// velocity.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            // Text such as "0.5" parses to 0.5. Invalid text throws FormatException before the
            // controller call, so no ratio change is sent.
            _ratio = Convert.ToDouble(paraList[2].paraObject);

            return Global.Instance.MotionFuncHandle.mc_move_update_vel_ratio(_connectNo, _axis, _ratio);
        }
    }
    #endregion

    #region 回零
    /// <summary>
    /// 启动回零运动  
    /// </summary>
    public class MC_Home : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // axis:轴号，从0开始;
        public UInt16 _axis = 0;
        // pos_object:锁存回零的位置源,0表示指令位置，1表示反馈位置;
        public UInt16 _posObject = 0;
        // home_mode:回零模式，ORG_MODE_HOME_LCATCH = 1,//一次捕获ORG信号回零   
        //                       ORG_MODE_HOME_REVERSE_LCATCH = 2,//高速运动+反向一次捕获ORG信号回零
        //                       ORG_MODE_HOME_DOUBLE_REVERSE_LCATCH = 3,//高速运动+同向低速捕获ORG信号回零
        //                       ORG_MODE_HOME_REVERSE_EZ_LATCH = 4,//ORG+反向找EZ捕获回零
        //                       ORG_MODE_HOME_EZ_LATCH = 5,//ORG+运动方向EZ捕获回零
        //                       ORG_MODE_EZ_LATCH = 6,//EZ捕获回零
        //                       ORG_MODE_EL = 7, 单次限位回零, 运动方向决定搜寻限位的开关;
        //                       ORG_MODE_EL_REVERSE = 8,两次限位回零, 运动方向决定搜寻限位的开关;
        //                       ORG_MODE_EL_REVERSE_EL = 9 多次限位回零, 运动方向决定搜寻限位的开关
        public UInt16 _homeMode = 1;
        // home_dir:回零方向，-1表示负方向，1表示正方向;
        public int _homeDir = 1;
        // home_logic:原点信号有效电平，0表示低电平有效，1表示高电平有效;      
        public UInt16 _homeLogic = 0;
        // ez_count:如果回零模式为ez回零，回零的ez计数数量;
        // 最小值为1;  
        public UInt16 _ezCount = 1;
        // offset_mode:回零结束模式，0 = 回零之后不做任何动作;
        //                          1 = 回零之后清零，然后偏移;
        //                          2 = 回零之后偏移，然后清零;            
        public UInt16 _offsetMode = 0;
        // pos_offset:回零之后偏移量  
        public double _posOffset = 0;
      
        /// <summary>
        /// Non-zero defaults are carried into paraList through the field initializers: home_mode
        /// starts at 1, home_dir at 1 and ez_count at 1, the stated minimum. The rest start at 0.
        /// </summary>
        public MC_Home()
        {
            functionName = "MC_Home";
            // Nine matches the nine paraList entries and the nine conversions in
            // FunctionExecution. Change all three together.
            parametersNum = 9;
            // The home-mode table appears here as description text and in the field comments
            // above. The code itself does not check that home_mode falls in 1 to 9.
            functionDescription = "启动回零运动\rconnect_no:控制器的连接号\raxis:轴号，从0开始\rpos_object:锁存回零的位置源,0表示指令位置，1表示反馈位置\rhome_mode:回零模式，ORG_MODE_HOME_LCATCH = 1,//一次捕获ORG信号回零 \rORG_MODE_HOME_REVERSE_LCATCH = 2,//高速运动+反向一次捕获ORG信号回零\rORG_MODE_HOME_DOUBLE_REVERSE_LCATCH = 3,//高速运动+同向低速捕获ORG信号回零\rORG_MODE_HOME_REVERSE_EZ_LATCH = 4,//ORG+反向找EZ捕获回零\rORG_MODE_HOME_EZ_LATCH = 5,//ORG+运动方向EZ捕获回零\rORG_MODE_EZ_LATCH = 6,//EZ捕获回零\rORG_MODE_EL = 7,//单次限位回零, 运动方向决定搜寻限位的开关\rORG_MODE_EL_REVERSE = 8,//两次限位回零, 运动方向决定搜寻限位的开关\rORG_MODE_EL_REVERSE_EL = 9 //多次限位回零, 运动方向决定搜寻限位的开关\rhome_dir:回零方向，-1表示负方向，1表示正方向\rhome_logic:原点信号有效电平，0表示低电平有效，1表示高电平有效\rez_count:如果回零模式为ez回零，回零的ez计数数量；最小值为1\roffset_mode:回零结束模式，0 = 回零之后不做任何动作；1 = 回零之后清零，然后偏移；2 = 回零之后偏移，然后清零\rpos_offset:回零之后偏移量";
            // Every entry is marked false, in line with all nine values being inputs that
            // FunctionExecution converts and sends.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("pos_object", "UInt16", _posObject,false),
                new parameterStruct("home_mode", "UInt16", _homeMode, false),
                new parameterStruct("home_dir", "Int32", _homeDir,false),
                new parameterStruct("home_logic", "UInt16", _homeLogic,false),
                new parameterStruct("ez_count", "UInt16", _ezCount, false),
                new parameterStruct("offset_mode", "UInt16", _offsetMode,false),
                new parameterStruct("pos_offset", "Double", _posOffset,false),
            };
        }

        /// <summary>
        /// All fields are value types, so the clone's stored settings are independent of the
        /// original's, and only the list needs replacing.
        /// </summary>
        public override FunctionBase Copy()
        {
            MC_Home obj = (MC_Home)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Converts all nine entries strictly by position, index 0 connect_no through index 8
        /// pos_offset, and then starts homing with them in one call.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            _posObject = Convert.ToUInt16(paraList[2].paraObject);
            _homeMode = Convert.ToUInt16(paraList[3].paraObject);
            // This entry is the only signed one, converted with ToInt32, so "-1" yields -1.
            // Converting it with ToUInt16 instead would throw OverflowException for the negative
            // direction.
            _homeDir = Convert.ToInt32(paraList[4].paraObject);
            _homeLogic = Convert.ToUInt16(paraList[5].paraObject);
            // The code passes whatever value arrives, including 0, without enforcing the stated
            // minimum of 1.
            _ezCount = Convert.ToUInt16(paraList[6].paraObject);
            _offsetMode = Convert.ToUInt16(paraList[7].paraObject);
            // Parsed as Double, so an offset such as "-2.5" is kept exactly. Whether it is applied
            // depends on the offset_mode value converted just above.
            _posOffset = Convert.ToDouble(paraList[8].paraObject);

            // The argument order mirrors paraList exactly. Any reordering must be made in the
            // constructor, the conversions and this call together.
            return Global.Instance.MotionFuncHandle.mc_home(_connectNo, _axis, _posObject, _homeMode, _homeDir, _homeLogic, _ezCount, _offsetMode, _posOffset);
        }
    }

    /// <summary>
    /// 获取回零参数
    /// </summary>
    public class MC_GetHomePrm : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // axis:轴号，从0开始;
        public UInt16 _axis = 0;
        // pos_object:返回锁存回零的位置源,0表示指令位置，1表示反馈位置;
        public UInt16 _posObject = 0;
        // home_mode:返回回零模式
        public UInt16 _homeMode = 1;
        // home_dir:返回回零方向，-1表示负方向，1表示正方向;
        public int _homeDir = 1;
        // home_logic:返回原点信号有效电平，0表示低电平有效，1表示高电平有效;      
        public UInt16 _homeLogic = 0;
        // ez_count:返回回零的ez计数数量;
        public UInt16 _ezCount = 1;
        // offset_mode:返回回零结束模式 
        public UInt16 _offsetMode = 0;
        // pos_offset:返回回零之后偏移量  
        public double _posOffset = 0;

        /// <summary>
        /// Only connect_no and axis are flagged false. The seven value entries are flagged true,
        /// and these are exactly the fields passed by ref in FunctionExecution.
        /// </summary>
        public MC_GetHomePrm()
        {
            functionName = "MC_GetHomePrm";
            parametersNum = 9;
            functionDescription = "获取回零参数\rconnect_no:控制器的连接号\raxis:轴号，从0开始\rpos_object:返回锁存回零的位置源,0表示指令位置，1表示反馈位置\rhome_mode:返回回零模式\rhome_dir:返回回零方向，-1表示负方向，1表示正方向\rhome_logic:返回原点信号有效电平，0表示低电平有效，1表示高电平有效\rez_count:返回回零的ez计数数量\roffset_mode:返回回零结束模式\rpos_offset:返回回零之后偏移量";
            // The values stored in the seven flagged entries are the field initializers, such as
            // home_mode 1, and they are not read back as inputs by FunctionExecution.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("pos_object", "UInt16", _posObject,true),
                new parameterStruct("home_mode", "UInt16", _homeMode, true),
                new parameterStruct("home_dir", "Int32", _homeDir,true),
                new parameterStruct("home_logic", "UInt16", _homeLogic,true),
                new parameterStruct("ez_count", "UInt16", _ezCount, true),
                new parameterStruct("offset_mode", "UInt16", _offsetMode,true),
                new parameterStruct("pos_offset", "Double", _posOffset,true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetHomePrm obj = (MC_GetHomePrm)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Only indices 0 and 1 are converted. Whatever sits in the other seven entries has no
        /// effect on the call.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);

            // The seven ref arguments receive the controller's homing settings in the fields. This
            // method does not copy them back into paraList, so callers must read the public fields
            // after execution, and the return value is only the status.
            return Global.Instance.MotionFuncHandle.mc_get_home_prm(_connectNo, _axis, ref _posObject, ref _homeMode, ref _homeDir, ref _homeLogic, ref _ezCount, ref _offsetMode, ref _posOffset);
        }
    }

   /// <summary>
    /// 获取回零结果
    /// </summary>
    public class MC_GetHomeResult : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // axis:轴号，从0开始;
        public UInt16 _axis = 0;
        // complete_state:返回回零结果 
        //              0 = 回零未完成
        //              1 = 回零完成，找到原点位置
        //              2 = 回零过程报错，没有原点信号
        //              3 = 回零过程发现设备有两个原点信号
        //              4 = 回零过程没有发现EZ信号
        //              5 = 回零配置的方向错误
        //              6 = 回零过程限位停止
        //              7 = 超出软件限位范围
        //              100 = 没有正常回零完成
        public UInt16 _homeResult = 0;
               
        /// <summary>
        /// complete_state is the single returned entry, flagged true. Its default of 0 comes from
        /// _homeResult's initializer.
        /// </summary>
        public MC_GetHomeResult()
        {
            functionName = "MC_GetHomeResult";
            parametersNum = 3;
            functionDescription = "获取回零结果\rconnect_no:控制器的连接号\raxis:轴号，从0开始\rcomplete_state:返回回零结果\r0 = 回零未完成\r1 = 回零完成，找到原点位置\r2 = 回零过程报错，没有原点信号\r3 = 回零过程发现设备有两个原点信号\r4 = 回零过程没有发现EZ信号\r5 = 回零配置的方向错误\r6 = 回零过程限位停止\r7 = 超出软件限位范围\r100 = 没有正常回零完成";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("complete_state", "UInt16", _homeResult,true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetHomeResult obj = (MC_GetHomeResult)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Reads the connection and axis, then queries the homing outcome into _homeResult.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis =Convert.ToUInt16(paraList[1].paraObject);

            // The fourth argument is a fixed true that is not exposed in paraList, so it cannot be
            // changed per instance. The outcome lands in _homeResult, and the return value is only
            // the call's status.
            return Global.Instance.MotionFuncHandle.mc_get_home_result(_connectNo, _axis, ref _homeResult, true);
        }
    }
    #endregion

    #region 插补系运动
    /// <summary>
    /// 停止插补系运动
    /// </summary>
    public class MC_StopCrd : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始; 
        public UInt16 _crd = 0;
        // stop_mode:停止模式，0表示减速停止，1表示立即停止
        public UInt16 _stopMode = 0;
        // stop_time:减速停止的停止时间
        public double _stopTime = 0;

        /// <summary>
        /// All four entries are inputs. stop_time defaults to 0, and the code passes it even when
        /// stop_mode is 1.
        /// </summary>
        public MC_StopCrd()
        {
            functionName = "MC_StopCrd";
            parametersNum = 4;
            functionDescription = "停止插补系运动\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rstop_mode:停止模式，0表示减速停止，1表示立即停止\rstop_time:减速停止的停止时间";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("stop_mode", "UInt16", _stopMode, false),
                new parameterStruct("stop_time", "Double", _stopTime,false),
            };
        }

        public override FunctionBase Copy()
        {
            MC_StopCrd obj = (MC_StopCrd)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Converts the four inputs in paraList order and issues the stop for the given coordinate
        /// system.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);
            // Any UInt16 is accepted here. Values other than the 0 and 1 documented in the
            // description are not rejected before the call.
            _stopMode = Convert.ToUInt16(paraList[2].paraObject);
            _stopTime = Convert.ToDouble(paraList[3].paraObject);

            // Returns the controller status unchanged, so a caller checks this value to learn
            // whether the stop was accepted.
            return Global.Instance.MotionFuncHandle.mc_stop_crd (_connectNo, _crd,_stopMode,_stopTime);
        }
    }

    /// <summary>
    /// 获取插补系停止设置
    /// </summary>
    public class MC_GetCrdStopModeTime : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始;
        public UInt16 _crd = 0;
        // stop_mode:返回停止模式，0表示减速停止，1表示立即停止;       
        public UInt16 _stopMode = 0;
        // stop_time:返回减速停止的停止时间;
        public double _stopTime = 0;
      
        /// <summary>
        /// The getter counterpart of the stop settings: stop_mode and stop_time are flagged true as
        /// returned values, while connect_no and crd are the inputs.
        /// </summary>
        public MC_GetCrdStopModeTime()
        {
            functionName = "MC_GetCrdStopModeTime";
            parametersNum = 4;
            functionDescription = "获取插补系停止设置\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rstop_mode:返回停止模式，0表示减速停止，1表示立即停止\rstop_time:返回减速停止的停止时间";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("stop_mode", "UInt16", _stopMode, true),
                new parameterStruct("stop_time", "Double", _stopTime,true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetCrdStopModeTime obj = (MC_GetCrdStopModeTime)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Only the first two entries are read. The remaining ones only describe the outputs.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);

            // Results arrive in _stopMode and _stopTime through ref. paraList keeps its
            // construction-time defaults.
            return Global.Instance.MotionFuncHandle.mc_get_crd_stop_mode_time(_connectNo, _crd, ref _stopMode, ref _stopTime);
        }
    }

    /// <summary>
    /// 设置插补系减速时间
    /// </summary>
    public class MC_SetCrdStopTime : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始;
        public UInt16 _crd = 0;
        // stop_time:减速停止的停止时间;     
        public double _stopTime = 0;
       
        /// <summary>
        /// A three-input setter that sends only the deceleration time. It has no stop_mode entry,
        /// unlike MC_StopCrd.
        /// </summary>
        public MC_SetCrdStopTime()
        {
            functionName = "MC_SetCrdStopTime";
            parametersNum = 3;
            functionDescription = "设置插补系减速时间\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rstop_time:减速停止的停止时间";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("stop_time", "Double", _stopTime,false),
            };
        }

        public override FunctionBase Copy()
        {
            MC_SetCrdStopTime obj = (MC_SetCrdStopTime)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Converts connection, coordinate-system number and time by index and sends them in one
        /// call.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);
            _stopTime = Convert.ToDouble(paraList[2].paraObject);

            return Global.Instance.MotionFuncHandle.mc_set_crd_stop_time(_connectNo, _crd, _stopTime);
        }
    }

    /// <summary>
    /// 判断插补系是否在运动中
    /// </summary>
    public class MC_GetCrdCheckDone : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始;
        public UInt16 _crd = 0;
        // crd_state:返回插补器状态，0表示运行，1表示使能并空闲状态;       
        public UInt16 _crdState = 0;
     

        /// <summary>
        /// crd_state is the single returned entry, flagged true. Its initial 0 stays in the field
        /// until a call writes it.
        /// </summary>
        public MC_GetCrdCheckDone()
        {
            functionName = "MC_GetCrdCheckDone";
            parametersNum = 3;
            functionDescription = "判断插补系是否在运动中\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rcrd_state:返回插补器状态，0表示运行，1表示使能并空闲状态";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("crd_state", "UInt16", _crdState,true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetCrdCheckDone obj = (MC_GetCrdCheckDone)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// The motion state is not the return value. It is written into _crdState, while the method
        /// returns the call's status.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);

            // Each execution re-reads the connection and crd entries, so one instance can be
            // retargeted by editing paraList between runs.
            return Global.Instance.MotionFuncHandle.mc_get_crd_check_done(_connectNo, _crd, ref _crdState);
        }
    }

    /// <summary>
    /// 获取当前插补系的指令速度
    /// </summary>
    public class MC_GetCrdCmdSpeed : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始;
        public UInt16 _crd = 0;
        // speed:返回插补器速度;       
        public double _crdSpeed = 0;
     
        /// <summary>
        /// speed is the only returned entry. The Double field _crdSpeed receives it by ref.
        /// </summary>
        public MC_GetCrdCmdSpeed()
        {
            functionName = "MC_GetCrdCmdSpeed";
            parametersNum = 3;
            functionDescription = "获取当前插补系的指令速度\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rspeed:返回插补器速度";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("speed", "Double", _crdSpeed,true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetCrdCmdSpeed obj = (MC_GetCrdCmdSpeed)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);

            // After a call, _crdSpeed holds the commanded speed. A caller that reads paraList
            // instead sees the default 0 set at construction.
            return Global.Instance.MotionFuncHandle.mc_get_crd_cmd_speed(_connectNo, _crd, ref _crdSpeed);
        }
    }
   /// <summary>
    /// 设置插补系速度平滑
    /// </summary>
    public class MC_SetCrdVelSmooth : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始;
        public UInt16 _crd = 0;
        // ifEnable:是否使能平滑，0 = 禁止，1 = 使能     
        public UInt16 _ifEnable = 0;
        // smTime:平滑时间   
        public double _smTime = 0;
      
        /// <summary>
        /// A four-input setter. ifEnable and smTime are sent together, so a time is passed even
        /// when smoothing is disabled with 0.
        /// </summary>
        public MC_SetCrdVelSmooth()
        {
            functionName = "MC_SetCrdVelSmooth";
            parametersNum = 4;
            functionDescription = "设置插补系速度平滑\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rifEnable:是否使能平滑，0 = 禁止，1 = 使能\rsmTime:平滑时间";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("ifEnable", "UInt16", _ifEnable,false),
                new parameterStruct("smTime", "Double", _smTime,false),
             };
        }

        public override FunctionBase Copy()
        {
            MC_SetCrdVelSmooth obj = (MC_SetCrdVelSmooth)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Converts the inputs in paraList order. A non-numeric ifEnable throws FormatException
        /// before the controller is contacted.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);
            _ifEnable = Convert.ToUInt16(paraList[2].paraObject);
            _smTime = Convert.ToDouble(paraList[3].paraObject);

            return Global.Instance.MotionFuncHandle.mc_set_crd_vel_smooth(_connectNo, _crd, _ifEnable, _smTime);
        }
    }
    /// <summary>
    /// 获取插补系速度平滑设置
    /// </summary>
    public class MC_GetCrdVelSmooth : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始;
        public UInt16 _crd = 0;
        // ifEnable:返回是否使能平滑，0 = 禁止，1 = 使能     
        public UInt16 _ifEnable = 0;
        // smTime:返回平滑时间   
        public double _smTime = 0;
   
        /// <summary>
        /// Mirrors MC_SetCrdVelSmooth with the last two entries flagged true as returned values.
        /// </summary>
        public MC_GetCrdVelSmooth()
        {
            functionName = "MC_GetCrdVelSmooth";
            parametersNum = 4; 
            functionDescription = "获取插补系速度平滑设置\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rifEnable:返回是否使能平滑，0 = 禁止，1 = 使能\rsmTime:返回平滑时间";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("ifEnable", "UInt16", _ifEnable,true),
                new parameterStruct("smTime", "Double", _smTime,true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetCrdVelSmooth obj = (MC_GetCrdVelSmooth)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Only connect_no and crd are converted. _ifEnable and _smTime are filled by the call
        /// below.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);

            // The results remain in the two public fields. paraList is not updated by this method.
            return Global.Instance.MotionFuncHandle.mc_get_crd_vel_smooth(_connectNo, _crd, ref _ifEnable, ref _smTime);
        }
    }
    
    /// <summary>
    /// 设置插补系运动参数
    /// </summary>
    public class MC_SetCrdMotionPrm : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始;
        public UInt16 _crd = 0;
        // start_vel:启动速度;
        public double _startVel = 0;
        // max_vel:最大速度;   
        public double _maxVel = 0;
        // stop_vel:停止速度      
        public double _stopVel = 0;
        // t_acc:加速时间      
        public double _tacc = 0;  
        // t_dec:减速时间     
        public double _tdec = 0;    
        // s_ratio:S段比值    
        public double _sRatio = 0;  
        // max_acc:最大加减速限制
        public double _maxAcc = 1000000;   
      
        /// <summary>
        /// Nine inputs whose defaults are 0 except max_acc, which starts at 1000000 from its field
        /// initializer. A new instance therefore sends that limit unless the entry is edited.
        /// </summary>
        public MC_SetCrdMotionPrm()
        {
            functionName = "MC_SetCrdMotionPrm";
            parametersNum = 9;
            functionDescription = "设置插补系运动参数\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rstart_vel:启动速度\rmax_vel:最大速度\rstop_vel:停止速度\rt_acc:加速时间\rt_dec:减速时间\rs_ratio:S段比值\rmax_acc:最大加减速限制";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("start_vel", "Double", _startVel,false),
                new parameterStruct("max_vel", "Double", _maxVel,false),
                new parameterStruct("stop_vel", "Double", _stopVel,false),
                new parameterStruct("t_acc", "Double", _tacc,false),
                new parameterStruct("t_dec", "Double", _tdec,false),
                new parameterStruct("s_ratio", "Double", _sRatio,false),
                new parameterStruct("max_acc", "Double", _maxAcc,false),
             };
        }

        public override FunctionBase Copy()
        {
            MC_SetCrdMotionPrm obj = (MC_SetCrdMotionPrm)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Converts indices 0 to 8, in the same order the fields are declared, before calling the
        /// controller. The first failed conversion throws and skips the call entirely.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);
            _startVel = Convert.ToDouble(paraList[2].paraObject);
            _maxVel = Convert.ToDouble(paraList[3].paraObject);
            _stopVel = Convert.ToDouble(paraList[4].paraObject);
            _tacc = Convert.ToDouble(paraList[5].paraObject);
            _tdec = Convert.ToDouble(paraList[6].paraObject);
            _sRatio = Convert.ToDouble(paraList[7].paraObject);
            _maxAcc = Convert.ToDouble(paraList[8].paraObject);

            // Positional arguments follow paraList order: times at 5 and 6, s_ratio at 7, max_acc
            // at 8. Swapping two Double entries would compile, but it would send the wrong values.
            return Global.Instance.MotionFuncHandle.mc_set_crd_motion_prm(_connectNo, _crd, _startVel, _maxVel, _stopVel, _tacc, _tdec, _sRatio, _maxAcc);
        }
    }
    /// <summary>
    /// 获取插补系运动参数
    /// </summary>
    public class MC_GetCrdMotionPrm : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始;
        public UInt16 _crd = 0;
        // start_vel:返回启动速度;
        public double _startVel = 0;
        // max_vel:返回最大速度;   
        public double _maxVel = 0;
        // stop_vel:返回停止速度      
        public double _stopVel = 0;
        // t_acc:返回加速时间      
        public double _tacc = 0;
        // t_dec:返回减速时间     
        public double _tdec = 0;
        // s_ratio:返回S段比值    
        public double _sRatio = 0;
        // max_acc:返回最大加减速限制
        public double _maxAcc = 1000000;  
      
        /// <summary>
        /// All seven Double entries are flagged true as returned values. Their defaults, including
        /// max_acc 1000000, are what paraList shows until it is edited.
        /// </summary>
        public MC_GetCrdMotionPrm()
        {
            functionName = "MC_GetCrdMotionPrm";
            parametersNum = 9; 
            functionDescription = "获取插补系运动参数\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rstart_vel:返回启动速度\rmax_vel:返回最大速度\rstop_vel:返回停止速度\rt_acc:返回加速时间\rt_dec:返回减速时间\rs_ratio:返回S段比值\rmax_acc:返回最大加减速限制";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("start_vel", "Double", _startVel,true),
                new parameterStruct("max_vel", "Double", _maxVel,true),
                new parameterStruct("stop_vel", "Double", _stopVel,true),
                new parameterStruct("t_acc", "Double", _tacc,true),
                new parameterStruct("t_dec", "Double", _tdec,true),
                new parameterStruct("s_ratio", "Double", _sRatio,true),
                new parameterStruct("max_acc", "Double", _maxAcc,true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetCrdMotionPrm obj = (MC_GetCrdMotionPrm)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Only the connection and coordinate-system entries are inputs here.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);

            // Seven ref arguments receive the stored profile in the public fields, in the same
            // order as MC_SetCrdMotionPrm's arguments.
            return Global.Instance.MotionFuncHandle.mc_get_crd_motion_prm(_connectNo, _crd, ref _startVel, ref _maxVel, ref _stopVel, ref _tacc, ref _tdec, ref _sRatio, ref _maxAcc);
        }
    }

    /// <summary>
    /// 以加减速单位设置插补系运动参数
    /// </summary>
    public class MC_SetCrdMotionPrmAcc : FunctionBase
    {
        // connect_no:控制器的连接号;
        public UInt16 _connectNo = 0;
        // crd:插补系号，从0开始;
        public UInt16 _crd = 0;
        // start_vel:启动速度;
        public double _startVel = 0;
        // max_vel:最大速度;   
        public double _maxVel = 0;
        // stop_vel:停止速度      
        public double _stopVel = 0;
        // acc:加速度      
        public double _acc = 0;  
        // dec:减速度     
        public double _dec = 0;    
        // s_ratio:S段比值    
        public double _sRatio = 0;  
        // max_acc:最大加减速限制
        public double _maxAcc = 1000000;   
   
        /// <summary>
        /// Same layout as MC_SetCrdMotionPrm, except that positions 5 and 6 carry acc and dec
        /// instead of t_acc and t_dec. Both classes read those positions with identical code.
        /// </summary>
        public MC_SetCrdMotionPrmAcc()
        {
            functionName = "MC_SetCrdMotionPrmAcc";
            parametersNum = 9;
            functionDescription = "以加减速单位设置插补系运动参数\rconnect_no:控制器的连接号\rcrd:插补系号，从0开始\rstart_vel:启动速度\rmax_vel:最大速度\rstop_vel:停止速度\racc:加速度\rdec:减速度\rs_ratio:S段比值\rmax_acc:最大加减速限制";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("crd", "UInt16", _crd, false),
                new parameterStruct("start_vel", "Double", _startVel,false),
                new parameterStruct("max_vel", "Double", _maxVel,false),
                new parameterStruct("stop_vel", "Double", _stopVel,false),
                new parameterStruct("acc", "Double", _acc,false),
                new parameterStruct("dec", "Double", _dec,false),
                new parameterStruct("s_ratio", "Double", _sRatio,false),
                new parameterStruct("max_acc", "Double", _maxAcc,false),
             };
        }

        public override FunctionBase Copy()
        {
            MC_SetCrdMotionPrmAcc obj = (MC_SetCrdMotionPrmAcc)MemberwiseClone();
            obj.paraList = new List<parameterStruct>(obj.paraList);
            return obj;
        }

        /// <summary>
        /// Converts the nine inputs by index, with acc and dec parsed from entries 5 and 6.
        /// </summary>
        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);
            _startVel = Convert.ToDouble(paraList[2].paraObject);
            _maxVel = Convert.ToDouble(paraList[3].paraObject);
            _stopVel = Convert.ToDouble(paraList[4].paraObject);
            _acc = Convert.ToDouble(paraList[5].paraObject);
            _dec = Convert.ToDouble(paraList[6].paraObject);
            _sRatio = Convert.ToDouble(paraList[7].paraObject);
            _maxAcc = Convert.ToDouble(paraList[8].paraObject);

            // Sends the acceleration form of the profile and returns the controller's status
            // unchanged.
            return Global.Instance.MotionFuncHandle.mc_set_crd_motion_prm_acc(_connectNo, _crd, _startVel, _maxVel, _stopVel, _acc, _dec, _sRatio, _maxAcc);
        }
    }
    #endregion

    #endregion
}
