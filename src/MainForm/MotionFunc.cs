/*
 * Wraps single motion-controller library calls as parameterised function objects, and every class
 * follows one pattern. Each constructor fills the inherited name, parameter count, a
 * carriage-return-separated description and paraList. The entries are built from the fields while
 * they still hold their defaults, so every parameter starts at 0 or 0.0, and in every class
 * parametersNum equals the entry count. FunctionExecution reads paraList by position with Convert,
 * stores the results in the public fields and forwards them to Global.Instance.MotionFuncHandle,
 * returning its uint result unchanged. Entries whose fourth constructor argument is true are
 * exactly those the call fills through ref fields instead of reading them.
 */
using AlviVio.MainForm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlviVio.MainForm
{
#region 多轴连续插补函数

/// <summary>
/// Sends a connection number and an interpolation-system number to the controller; according to its
/// description this makes queued continuous-interpolation motion start at once. Neither value is
/// range-checked here.
/// </summary>
public class MC_SetCrdCmdStart : FunctionBase
{

    /// <summary>
    /// Each of these fields holds the last value converted from paraList and is overwritten on
    /// every execution. Their defaults only seed the initial entries in the constructor.
    /// </summary>
    public UInt16 _connectNo;
    public UInt16 _crd;

    public MC_SetCrdCmdStart()
    {
        functionName = "MC_SetCrdCmdStart";
        parametersNum = 2;
        functionDescription = "设置连续插补时，立马执行运动\r" + "connect_no:控制器的连接号\r" + "crd:插补系号，从0开始";
        // The order of this list fixes the indices that FunctionExecution reads: index 0 is the
        // connection number and index 1 is crd. Reordering entries here without changing those
        // indices would send values to the wrong arguments.
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("crd","UInt16",_crd,false)
        };
    }
    /// <summary>
    /// MemberwiseClone copies every field, including the paraList reference. Without the new list
    /// on the next line, the clone and the original would share one list, so adding, removing or
    /// replacing an entry on the copy would change the original. The value fields come across with
    /// whatever was last converted.
    /// </summary>
    public override FunctionBase Copy()
    {
        MC_SetCrdCmdStart tmp = (MC_SetCrdCmdStart)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        // Convert.ToUInt16 accepts strings and numbers. "3" gives 3, a double 2.5 rounds to the
        // even 2 and 3.5 to 4, and null gives 0. The value 70000 or -1 throws OverflowException
        // and "abc" throws FormatException, so a bad entry aborts before the controller is called.
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _crd = Convert.ToUInt16(paraList[1].paraObject);
        // The controller's status code is passed back as it is, and this method does not inspect
        // it.
        return Global.Instance.MotionFuncHandle.mc_set_crd_cmd_start(_connectNo, _crd);
    }
}
/// <summary>
/// Sends the look-ahead mode for one interpolation system. The description lists 0 as plain
/// continuous interpolation and 1 as look-ahead processing.
/// </summary>
public class MC_SetCrdLookAhead : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _crd;
    public UInt16 _lookaheadMode;

    public MC_SetCrdLookAhead()
    {
        functionName = "MC_SetCrdLookAhead";
        parametersNum = 3;
        functionDescription = "配置连续前瞻插补的模式\r"+ "connect_no:控制器的连接号\r" +"crd:插补系号，从0开始\r" + "lookaheadMode:模式，0表示连续插补，1表示前瞻处理插补";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("crd","UInt16",_crd,false),
            new parameterStruct("lookaheadMode","UInt16",_lookaheadMode,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_SetCrdLookAhead tmp = (MC_SetCrdLookAhead)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _crd = Convert.ToUInt16(paraList[1].paraObject);
        
        // No range check is made, so a value such as 2 reaches the controller unchanged. Only
        // out-of-UInt16-range input fails, at the conversion.
        _lookaheadMode = Convert.ToUInt16(paraList[2].paraObject);
        return Global.Instance.MotionFuncHandle.mc_set_crd_look_ahead(_connectNo, _crd, _lookaheadMode);
    }
}
/// <summary>
/// Reads back the look-ahead mode set by MC_SetCrdLookAhead. Only entries 0 and 1 are inputs, and
/// the third entry's paraObject is never read.
/// </summary>
public class MC_GetCrdLookAhead : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _crd;
    public UInt16 _lookaheadMode;

    public MC_GetCrdLookAhead()
    {
        functionName = "MC_GetCrdLookAhead";
        parametersNum = 3;
        functionDescription = "获取连续前瞻插补的模式\r" + "connect_no:控制器的连接号\r" + "crd:插补系号，从0开始\r" + "lookaheadMode:返回模式，0表示连续插补，1表示前瞻处理插补";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("crd","UInt16",_crd,false),
            new parameterStruct("lookaheadMode","UInt16",_lookaheadMode,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetCrdLookAhead tmp = (MC_GetCrdLookAhead)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _crd = Convert.ToUInt16(paraList[1].paraObject);

        // The controller writes the mode into _lookaheadMode through the ref argument. This method
        // leaves paraList[2] as it was, so the result is only found in the field.
        return Global.Instance.MotionFuncHandle.mc_get_crd_look_ahead(_connectNo, _crd, ref _lookaheadMode);
    }
}

/// <summary>
/// Sends the corner settings used by look-ahead processing: the flag, then path error, velocity
/// limit and acceleration limit. All six entries are inputs and are read in list order.
/// </summary>
public class MC_SetCrdCornerPrm : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _crd;
    public UInt16 _cornerFlag;
    public Double _maxPathError;
    public Double _maxVelLimit;
    public Double _maxAccLimit;

    public MC_SetCrdCornerPrm()
    {
        functionName = "MC_SetCrdCornerPrm";
        parametersNum = 6;
        functionDescription = "设置前瞻处理的拐角参数\r" + "connect_no:控制器的连接号\r" + "crd:插补系号，从0开始\r" + "cornerFlag:拐角处理,0表示处理，1表示不处理\r" + "maxPathError:最大轨迹误差\r" + "maxVelLimit:最大速度限制\r" + "maxAccLimit:最大加速度限制";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("crd","UInt16",_crd,false),
            new parameterStruct("cornerFlag","UInt16",_cornerFlag,false),
            new parameterStruct("maxPathError","Double",_maxPathError,false),
            new parameterStruct("maxVelLimit","Double",_maxVelLimit,false),
            new parameterStruct("maxAccLimit","Double",_maxAccLimit,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_SetCrdCornerPrm tmp = (MC_SetCrdCornerPrm)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _crd = Convert.ToUInt16(paraList[1].paraObject);
        // By the description, cornerFlag 0 enables corner handling and 1 disables it, which is the
        // reverse of the enable flags elsewhere in this file. No range check is made.
        _cornerFlag = Convert.ToUInt16(paraList[2].paraObject);
        _maxPathError = Convert.ToDouble(paraList[3].paraObject);
        _maxVelLimit = Convert.ToDouble(paraList[4].paraObject);
        _maxAccLimit = Convert.ToDouble(paraList[5].paraObject);
        return Global.Instance.MotionFuncHandle.mc_set_crd_corner_prm(_connectNo, _crd, _cornerFlag, _maxPathError, _maxVelLimit, _maxAccLimit);
    }
}

/// <summary>
/// Mirror of MC_SetCrdCornerPrm. Only the connection and system numbers are inputs, and the other
/// four values come back from the controller.
/// </summary>
public class MC_GetCrdCornerPrm : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _crd;
    public UInt16 _cornerFlag;
    public Double _maxPathError;
    public Double _maxVelLimit;
    public Double _maxAccLimit;

    public MC_GetCrdCornerPrm()
    {
        functionName = "MC_GetCrdCornerPrm";
        parametersNum = 6;
        functionDescription = "获取前瞻处理的拐角参数\r" + "connect_no:控制器的连接号\r" + "crd:插补系号，从0开始\r" + "cornerFlag:返回是否拐角处理,0表示处理，1表示不处理\r" + "maxPathError:返回最大轨迹误差\r" + "maxVelLimit:返回最大速度限制\r" + "maxAccLimit:返回最大加速度限制";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("crd","UInt16",_crd,false),
            new parameterStruct("cornerFlag","UInt16",_cornerFlag,true),
            new parameterStruct("maxPathError","Double",_maxPathError,true),
            new parameterStruct("maxVelLimit","Double",_maxVelLimit,true),
            new parameterStruct("maxAccLimit","Double",_maxAccLimit,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetCrdCornerPrm tmp = (MC_GetCrdCornerPrm)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _crd = Convert.ToUInt16(paraList[1].paraObject);
      
        // The four ref arguments follow the same order as the setter's parameters. Each result
        // lands only in its field, not in the matching paraList entry.
        return Global.Instance.MotionFuncHandle.mc_get_crd_corner_prm(_connectNo, _crd, ref _cornerFlag, ref _maxPathError, ref _maxVelLimit, ref _maxAccLimit);
    }
}

#endregion




#region 轴参数配置


/// <summary>
/// Enables or disables one axis. Its description says an axis must be enabled before it is used, so
/// this normally runs before any motion or setup call for that axis.
/// </summary>
public class MC_Power : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _ifEnable;
    
    public MC_Power()
    {
        functionName = "MC_Power";
        parametersNum = 3;
        functionDescription = "轴使能，在使用轴之前需要先使能轴控制\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "ifEnable:是否使能，0表示禁止，1表示使能";
        // The second entry carries the name crd, but FunctionExecution reads index 1 into _axis,
        // so whatever is entered there is used as the axis number.
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("crd","UInt16",_axis,false),
            new parameterStruct("ifEnable","UInt16",_ifEnable,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_Power tmp = (MC_Power)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        
        // The description gives 0 for disable and 1 for enable. Other values are forwarded
        // unchecked.
        _ifEnable = Convert.ToUInt16(paraList[2].paraObject);
        return Global.Instance.MotionFuncHandle.mc_power(_connectNo, _axis, _ifEnable);
    }
}


/// <summary>
/// Sets how one axis outputs pulse and direction signals. The description lists modes 0 to 5,
/// covering four pulse/direction polarity pairs and two dual-pulse modes.
/// </summary>
public class MC_SetPulseMode : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _pulseMode;

    public MC_SetPulseMode()
    {
        functionName = "MC_SetPulseMode";
        parametersNum = 3;
        functionDescription = "脉冲输出模式配置\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "pulse_mode:脉冲输出模式\r" +
            "0:脉冲高+方向高\r" +
            "1:脉冲低+方向高\r" +
            "2:脉冲高+方向低\r" +
            "3:脉冲低+方向低\r" +
            "4:双脉冲高\r" +
            "5:双脉冲低";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("pulse_mode","UInt16",_pulseMode,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_SetPulseMode tmp = (MC_SetPulseMode)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        _pulseMode = Convert.ToUInt16(paraList[2].paraObject);
        // A mode outside 0–5 is not rejected here, and the controller's return code is the only
        // sign of an invalid value.
        return Global.Instance.MotionFuncHandle.mc_set_pulse_mode(_connectNo, _axis, _pulseMode);
    }
}

/// <summary>
/// Reads back the pulse mode set by MC_SetPulseMode. The result uses the same 0–5 table and arrives
/// only in _pulseMode through the ref argument.
/// </summary>
public class MC_GetPulseMode : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _pulseMode;
  
    public MC_GetPulseMode()
    {
        functionName = "MC_GetPulseMode";
        parametersNum = 3;
        functionDescription = "获取脉冲输出模式配置\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "pulse_mode:返回脉冲输出模式\r" +
            "0:脉冲高+方向高\r" +
            "1:脉冲低+方向高\r" +
            "2:脉冲高+方向低\r" +
            "3:脉冲低+方向低\r" +
            "4:双脉冲高\r" +
            "5:双脉冲低";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("pulse_mode","UInt16",_pulseMode,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetPulseMode tmp = (MC_GetPulseMode)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);

        return Global.Instance.MotionFuncHandle.mc_get_pulse_mode(_connectNo, _axis, ref _pulseMode);
    }
}

/// <summary>
/// Sets the encoder counting mode and direction for one axis. By the description, mode 0 counts
/// pulse/direction and modes 1–3 count AB phase at 1x, 2x and 4x, while enc_dir 1 reverses the
/// count.
/// </summary>
public class MC_SetEncodeMode : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _encMode;
    public UInt16 _encDir;

    public MC_SetEncodeMode()
    {
        functionName = "MC_SetEncodeMode";
        parametersNum = 4;
        functionDescription = "设置轴对应编码器的工作模式及方向\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "enc_mode:编码器工作模式\r" +
            "0:脉冲方向计数\r" +
            "1:AB相计数，1倍频\r" +
            "2:AB相计数，2倍频\r" +
            "3:AB相计数，4倍频\r" +
            "enc_dir:编码器计数方向，0表示计数方向不取反，1表示计数方向取反";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("enc_mode","UInt16",_encMode,false),
            new parameterStruct("enc_dir","UInt16",_encDir,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_SetEncodeMode tmp = (MC_SetEncodeMode)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        _encMode = Convert.ToUInt16(paraList[2].paraObject);
        _encDir = Convert.ToUInt16(paraList[3].paraObject);
        // The mode is passed before the direction, matching indices 2 and 3 of paraList. Swapping
        // the entries in the constructor would silently exchange them.
        return Global.Instance.MotionFuncHandle.mc_set_encode_mode(_connectNo, _axis, _encMode,_encDir);
    }
}

/// <summary>
/// Reads both encoder settings back. Only the first two entries are inputs, and the mode and
/// direction return through the two ref fields.
/// </summary>
public class MC_GetEncodeMode : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _encMode;
    public UInt16 _encDir;

    public MC_GetEncodeMode()
    {
        functionName = "MC_GetEncodeMode";
        parametersNum = 4;
        functionDescription = "获取轴对应编码器的工作模式及方向\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "enc_mode:返回编码器工作模式\r" +
            "0:脉冲方向计数\r" +
            "1:AB相计数，1倍频\r" +
            "2:AB相计数，2倍频\r" +
            "3:AB相计数，4倍频\r" +
            "enc_dir:返回编码器计数方向，0表示计数方向不取反，1表示计数方向取反";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("enc_mode","UInt16",_encMode,true),
            new parameterStruct("enc_dir","UInt16",_encDir,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetEncodeMode tmp = (MC_GetEncodeMode)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
       
        // Both outputs are written by the controller during this call, so the fields hold the
        // values from the most recent successful or failed call.
        return Global.Instance.MotionFuncHandle.mc_get_encode_mode(_connectNo, _axis, ref _encMode,ref _encDir);
    }
}




#endregion

#region 轴状态获取

/// <summary>
/// Reads the controller's state value for one axis into _axisState. The last argument to the handle
/// is fixed at true and has no paraList entry, so it cannot be changed through the parameters.
/// </summary>
public class MC_GetAxisMachineState : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _axisState;
    
    public MC_GetAxisMachineState()
    {
        functionName = "MC_GetAxisMachineState";
        parametersNum = 3;
        functionDescription = "判断轴是否运动完成\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "Axis_state:返回获取到的状态";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("Axis_state","UInt16",_axisState,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetAxisMachineState tmp = (MC_GetAxisMachineState)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        return Global.Instance.MotionFuncHandle.mc_get_axis_machine_state(_connectNo, _axis, ref _axisState,true);
    }
}

/// <summary>
/// Queries whether an axis has finished moving. The description gives 0 for running and 1 for
/// enabled and idle, so a caller polling for completion waits for 1.
/// </summary>
public class MC_GetAxisCheckDone : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _checkDone;
  
    public MC_GetAxisCheckDone()
    {
        functionName = "MC_GetAxisCheckDone";
        parametersNum = 3;
        functionDescription = "判断轴是否在运动中\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "CheckDone:返回获取到的状态,0表示运行，1表示使能并空闲状态";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("CheckDone","UInt16",_checkDone,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetAxisCheckDone tmp = (MC_GetAxisCheckDone)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        // As with the other status getters, the trailing true is a constant here, and only
        // connection and axis come from paraList.
        return Global.Instance.MotionFuncHandle.mc_get_axis_check_done(_connectNo, _axis, ref _checkDone,true);
    }
}

/// <summary>
/// Reads the axis's current motion mode into _motionMode. The numeric codes are not listed in the
/// description and are passed through unchanged.
/// </summary>
public class MC_GetAxisMotionMode : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _motionMode;

    public MC_GetAxisMotionMode()
    {
        functionName = "MC_GetAxisMotionMode";
        parametersNum = 3;
        functionDescription = "获取轴当前的运动模式\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "Motion_Mode:返回轴当前的运动模式";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("Motion_Mode","UInt16",_motionMode,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetAxisMotionMode tmp = (MC_GetAxisMotionMode)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        return Global.Instance.MotionFuncHandle.mc_get_axis_motion_mode(_connectNo, _axis, ref _motionMode,true);
    }
}
/// <summary>
/// Sets the axis equivalent as a Double, with the same culture-dependent string parsing as other
/// Double entries. Zero or negative values are not rejected here.
/// </summary>
public class MC_SetAxisEquvi : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public Double _equvi;

    public MC_SetAxisEquvi()
    {
        functionName = "MC_SetAxisEquvi";
        parametersNum = 3;
        functionDescription = "设置轴当量\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "equvi:值";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("equvi","Double",_equvi,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_SetAxisEquvi tmp = (MC_SetAxisEquvi)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        _equvi = Convert.ToDouble(paraList[2].paraObject);
        return Global.Instance.MotionFuncHandle.mc_set_axis_equvi(_connectNo, _axis, _equvi);
    }
}

/// <summary>
/// Reads the axis equivalent back into _equvi through the ref argument. The third paraList entry is
/// not read or updated.
/// </summary>
public class MC_GetAxisEquvi : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public Double _equvi;
    public MC_GetAxisEquvi()
    {
        functionName = "MC_GetAxisEquvi";
        parametersNum = 3;
        functionDescription = "获取轴当量\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "equvi:返回获取到的值";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("equvi","Double",_equvi,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetAxisEquvi tmp = (MC_GetAxisEquvi)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
       
        return Global.Instance.MotionFuncHandle.mc_get_axis_equvi(_connectNo, _axis, ref  _equvi);
    }
}
#endregion

#region 轴停止


/// <summary>
/// Stops one axis. By the description, stop_mode 0 decelerates over stop_time seconds and 1 stops
/// immediately.
/// </summary>
public class MC_StopAxis : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _stopMode;
    public Double _stopTime;

    public MC_StopAxis()
    {
        functionName = "MC_StopAxis";
        parametersNum = 4;
        functionDescription = "停止轴\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "stop_mode:停止模式，0表示减速停止，1表示急停\r" + "stop_time:减速停止的停止时间(s)";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("stop_mode","UInt16",_stopMode,false),
            new parameterStruct("stop_time","Double",_stopTime,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_StopAxis tmp = (MC_StopAxis)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        _stopMode = Convert.ToUInt16(paraList[2].paraObject);
        // stop_time is converted and sent even when stop_mode is 1, so the entry must still hold a
        // convertible number in that case.
        _stopTime = Convert.ToDouble(paraList[3].paraObject);
        return Global.Instance.MotionFuncHandle.mc_stop_axis(_connectNo, _axis, _stopMode, _stopTime);
    }
}

/// <summary>
/// Reads back the axis's stop mode and deceleration time. Both come through ref arguments into
/// _stopMode and _stopTime.
/// </summary>
public class MC_GetAxisStopModeTime : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt16 _stopMode;
    public Double _stopTime;
    public MC_GetAxisStopModeTime()
    {
        functionName = "MC_GetAxisStopModeTime";
        parametersNum = 4;
        functionDescription = "获取轴停止模式和停止时间\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "stop_mode:返回停止模式，0表示减速停止，1表示急停\r" + "stop_time:返回减速停止的停止时间(s)";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("stop_mode","UInt16",_stopMode,true),
            new parameterStruct("stop_time","Double",_stopTime,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetAxisStopModeTime tmp = (MC_GetAxisStopModeTime)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        return Global.Instance.MotionFuncHandle.mc_get_axis_stop_mode_time(_connectNo, _axis, ref _stopMode, ref _stopTime);
    }
}


/// <summary>
/// Sets only the deceleration stop time in seconds for one axis, without issuing a stop. This is
/// the value MC_GetAxisStopModeTime reports as stop_time.
/// </summary>
public class MC_SetAxisStopTime : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public Double _stopTime;

    public MC_SetAxisStopTime()
    {
        functionName = "MC_SetAxisStopTime";
        parametersNum = 3;
        functionDescription = "设置轴减速停止时间\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "stop_time:减速停止时间(s)";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("stop_time","Double",_stopTime,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_SetAxisStopTime tmp = (MC_SetAxisStopTime)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        _stopTime = Convert.ToDouble(paraList[2].paraObject);
        return Global.Instance.MotionFuncHandle.mc_set_axis_stop_time(_connectNo, _axis, _stopTime);
    }
}
/// <summary>
/// Takes only a connection number and sends an immediate emergency stop. Per its description, it
/// applies to all axes on that connection rather than to a chosen axis.
/// </summary>
public class MC_StopEmgImd : FunctionBase
{

    public UInt16 _connectNo;
    public MC_StopEmgImd()
    {
        functionName = "MC_StopEmgImd";
        parametersNum = 1;
        functionDescription = "紧急停止所有轴\r" + "connect_no:控制器的连接号";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_StopEmgImd tmp = (MC_StopEmgImd)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        // With one parameter, paraList[0] is the only entry read, and a non-convertible value
        // throws before the stop is sent.
        return Global.Instance.MotionFuncHandle.mc_stop_emg_Imd(_connectNo);
    }
}

/// <summary>
/// Reads a stop-reason code for one axis. This is the only output in the file typed UInt32,
/// matching the "UInt32" type string given for its entry.
/// </summary>
public class MC_GetAxisStopReason : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public UInt32 _stopReason;
  
    public MC_GetAxisStopReason()
    {
        functionName = "MC_GetAxisStopReason";
        parametersNum = 3;
        functionDescription = "获取轴停止原因\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "stop_reason:返回停止原因代码";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("stop_reason","UInt32",_stopReason,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetAxisStopReason tmp = (MC_GetAxisStopReason)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject); 
        // The trailing true is fixed, like in the other status getters. The code is returned only
        // in _stopReason.
        return Global.Instance.MotionFuncHandle.mc_get_axis_stop_reason(_connectNo, _axis, ref _stopReason,true);
    }
}
/// <summary>
/// Clears the recorded stop reason for one axis, using connection and axis as its only inputs. A
/// later MC_GetAxisStopReason reads whatever the controller holds after this.
/// </summary>
public class MC_ClearAxisStopReason : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;


    public MC_ClearAxisStopReason()
    {
        functionName = "MC_ClearAxisStopReason";
        parametersNum = 2;
        functionDescription = "清除轴的停止原因\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false)
        };
    }
    public override FunctionBase Copy()
    {
        MC_ClearAxisStopReason tmp = (MC_ClearAxisStopReason)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);

        return Global.Instance.MotionFuncHandle.mc_clear_axis_stop_reason(_connectNo, _axis);
    }
}

#endregion

#region 位置信息获取

/// <summary>
/// Reads an axis's command position as a Double into _cmdPos. The trailing true is fixed, and only
/// connection and axis are taken from paraList.
/// </summary>
public class MC_GetAxisCmdPos : FunctionBase
{

    public UInt16 _connectNo;
    public UInt16 _axis;
    public Double _cmdPos;
  
    public MC_GetAxisCmdPos()
    {
        functionName = "MC_GetAxisCmdPos";
        parametersNum = 3;
        functionDescription = "获取轴的指令位置\r" + "connect_no:控制器的连接号\r" + "axis:轴号，从0开始\r" + "cmd_pos:返回获取到的指令位置";
        paraList = new List<parameterStruct>()
        {
            
            new parameterStruct("connect_no","UInt16",_connectNo,false),
            new parameterStruct("axis","UInt16",_axis,false),
            new parameterStruct("cmd_pos","Double",_cmdPos,true)
        };
    }
    public override FunctionBase Copy()
    {
        MC_GetAxisCmdPos tmp = (MC_GetAxisCmdPos)this.MemberwiseClone();
        tmp.paraList = new List<parameterStruct>(tmp.paraList);
        return tmp;
    }
    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
       // Like every getter here, this leaves paraList untouched and returns the controller's code
       // unchanged.
       return Global.Instance.MotionFuncHandle.mc_get_axis_cmd_pos(_connectNo, _axis, ref _cmdPos,true);
    }
}
#endregion
}
