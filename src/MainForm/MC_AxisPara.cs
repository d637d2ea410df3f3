/*
 * Wraps single motion-controller calls as FunctionBase steps: reading an axis's command speed and
 * feedback position, setting its command position, setting and reading software limits, and
 * setting and reading an arc position limit. Each constructor sets a name, a help text and a
 * paraList in a fixed entry order. FunctionExecution later converts the input entries by index
 * into typed fields, calls one method on Global.Instance.MotionFuncHandle and returns that
 * method's uint status. Getters receive results through ref arguments or filled arrays into their
 * own fields, not into paraList. Copy gives each clone its own list object, while every other
 * field is shallow-copied.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace AlviVio.MainForm;

/// <summary>
/// Reads one axis's command speed. Only entries 0 and 1 are inputs; the speed entry, flagged true,
/// is never read back by FunctionExecution.
/// </summary>
public class MC_GetAxisCmdSpeed : FunctionBase
{
    public ushort _axis;
    public ushort _connectNo;

    /// <summary>
    /// Filled by ref during FunctionExecution, and it keeps the last value read until the next run.
    /// </summary>
    public double _speed;

    public MC_GetAxisCmdSpeed()
    {
        functionName = "MC_GetAxisCmdSpeed";
        // parametersNum equals the number of entries added to paraList below, and this holds for
        // every class in this file.
        parametersNum = 3;
        functionDescription = "获取轴的指令速度\r" +
                              "connect_no:控制器的连接号\r" +
                              "axis:轴号，从0开始\r" +
                              "speed:返回获取到的指令速度";
        // Entry order is a contract. FunctionExecution reads paraList[0] as the connect number and
        // paraList[1] as the axis, so reordering entries would silently swap arguments. The values
        // captured here are the field defaults, 0.
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("axis", "UInt16", _axis, false),
            new("speed", "Double", _speed, true)
        };
    }

    /// <summary>
    /// MemberwiseClone copies every field, and replacing paraList with a new list means adding,
    /// removing or replacing entries on the clone does not change the source's list.
    /// </summary>
    public override FunctionBase Copy()
    {
        var pfb = (MC_GetAxisCmdSpeed)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        // Convert.ToUInt16 throws FormatException for non-numeric text and OverflowException
        // outside 0..65535 (for example 70000), so a bad entry fails before any controller call.
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);

        // The returned uint is the controller call's status; the speed itself arrives through the
        // ref argument.
        return Global.Instance.MotionFuncHandle.mc_get_axis_cmd_speed(_connectNo, _axis, ref _speed, true);
    }
}

/// <summary>
/// Reads one axis's feedback position, using the same input pattern as the command-speed step; the
/// result lands in _feedback_pos.
/// </summary>
public class MC_GetAxisFeedbackPos : FunctionBase
{
    public ushort _axis;
    public ushort _connectNo;

    public double _feedback_pos;

    public MC_GetAxisFeedbackPos()
    {
        functionName = "MC_GetAxisFeedbackPos";
        parametersNum = 3;
        functionDescription = "获取轴的反馈位置\r" +
                              "connect_no:控制器的连接号\r" +
                              "axis:轴号，从0开始\r" +
                              "feedback_pos:返回获取到的反馈位置";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("axis", "UInt16", _axis, false),
            new("feedback_pos", "Double", _feedback_pos, true)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_GetAxisFeedbackPos)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);

        return Global.Instance.MotionFuncHandle.mc_get_axis_feedback_pos(_connectNo, _axis, ref _feedback_pos, true);
    }
}

/// <summary>
/// Writes an axis's command position. All three entries are inputs and are converted on every
/// execution.
/// </summary>
public class MC_SetAxisCmdPos : FunctionBase
{
    public ushort _axis;
    public double _cmd_pos;
    public ushort _connectNo;

    public MC_SetAxisCmdPos()
    {
        functionName = "MC_SetAxisCmdPos";
        parametersNum = 3;
        functionDescription = "设置轴的指令位置\r" +
                              "connect_no:控制器的连接号\r" +
                              "axis:轴号，从0开始\r" +
                              "cmd_pos:指令位置";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("axis", "UInt16", _axis, false),
            new("cmd_pos", "Double", _cmd_pos, false)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_SetAxisCmdPos)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        _cmd_pos = Convert.ToDouble(paraList[2].paraObject);

        return Global.Instance.MotionFuncHandle.mc_set_axis_cmd_pos(_connectNo, _axis, _cmd_pos);
    }
}

/// <summary>
/// Sets software limits for one axis. All seven entries are inputs and are passed to the controller
/// in the same order they appear in paraList.
/// </summary>
public class MC_SetAxisSoftELPrm : FunctionBase
{
    /// <summary>
    /// /软件限位参数
    /// </summary>
    public ushort _axis;

    public ushort _connectNo;

    public ushort _enable;
    public double _maxPos;

    public double _minPos;
    public ushort _posSrc;
    public ushort _stopMode;

    public MC_SetAxisSoftELPrm()
    {
        functionName = "MC_SetAxisSoftELPrm";
        // The description gives the codes: enable 0 off / 1 on, pos_src 0 command position / 1
        // encoder position, stop_mode 0 decelerate / 1 stop immediately.
        parametersNum = 7;
        functionDescription = "设置轴的软件限位参数\r" +
                              "connect_no:控制器的连接号\r" +
                              "axis:轴号，从0开始\r" +
                              "enable:是否使能软件限位,0表示禁止，1表示使能\r" +
                              "pos_src:限位的位置源，0表示指令位置，1表示编码器位置\r" +
                              "max_pos:正限位位置\r" +
                              "min_pos:负限位位置\r" +
                              "stop_mode:限位停止模式，0表示减速停止，1表示立即停止";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("axis", "UInt16", _axis, false),
            new("enable", "UInt16", _enable, false),
            new("pos_src", "UInt16", _posSrc, false),
            new("max_pos", "Double", _maxPos, false),
            new("min_pos", "Double", _minPos, false),
            new("stop_mode", "UInt16", _stopMode, false)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_SetAxisSoftELPrm)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);
        _enable = Convert.ToUInt16(paraList[2].paraObject);
        _posSrc = Convert.ToUInt16(paraList[3].paraObject);
        // Index 4 is the positive limit and index 5 the negative one. Swapping these two list
        // entries would send, for example, -100 as max_pos and 100 as min_pos.
        _maxPos = Convert.ToDouble(paraList[4].paraObject);
        _minPos = Convert.ToDouble(paraList[5].paraObject);
        _stopMode = Convert.ToUInt16(paraList[6].paraObject);

        return Global.Instance.MotionFuncHandle.mc_set_axis_softEL_prm(_connectNo, _axis,
            _enable, _posSrc, _maxPos, _minPos, _stopMode);
    }
}

/// <summary>
/// Reads back the seven software-limit values. Only connect_no and axis are converted; the five
/// entries flagged true are outputs.
/// </summary>
public class MC_GetAxisSoftELPrm : FunctionBase
{
    /// <summary>
    /// /软件限位参数
    /// </summary>
    public ushort _axis;

    public ushort _connectNo;

    public ushort _enable;
    public double _maxPos;

    public double _minPos;
    public ushort _posSrc;
    public ushort _stopMode;

    public MC_GetAxisSoftELPrm()
    {
        functionName = "MC_GetAxisSoftELPrm";
        parametersNum = 7;
        functionDescription = "获取轴的软件限位参数\r" +
                              "connect_no:控制器的连接号\r" +
                              "axis:轴号，从0开始\r" +
                              "enable:返回是否使能软件限位,0表示禁止，1表示使能\r" +
                              "pos_src:返回限位的位置源，0表示指令位置，1表示编码器位置\r" +
                              "max_pos:返回正限位位置\r" +
                              "min_pos:返回负限位位置\r" +
                              "stop_mode:返回限位停止模式，0表示减速停止，1表示立即停止";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("axis", "UInt16", _axis, false),
            new("enable", "UInt16", _enable, true),
            new("pos_src", "UInt16", _posSrc, true),
            new("max_pos", "Double", _maxPos, true),
            new("min_pos", "Double", _minPos, true),
            new("stop_mode", "UInt16", _stopMode, true)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_GetAxisSoftELPrm)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _axis = Convert.ToUInt16(paraList[1].paraObject);

        // All five results are written by ref into this instance's fields, in the same order as
        // the matching setter's arguments.
        return Global.Instance.MotionFuncHandle.mc_get_axis_softEL_prm(_connectNo, _axis,
            ref _enable, ref _posSrc, ref _maxPos, ref _minPos, ref _stopMode);
    }
}

/// <summary>
/// Configures an arc-shaped position limit over a list of axes around a centre point, with a
/// radius, a position source and a stop mode.
/// </summary>
public class MC_SetLimitArcPrm : FunctionBase
{
    /// <summary>
    /// /保存用于设置圆弧位置限制的参数
    /// </summary>
    public ushort[] _axisList = new ushort[12];

    public ushort _connectNo;
    /// <summary>
    /// Both arrays have 12 slots, and the controller call always receives the whole array,
    /// including slots the latest parse did not fill.
    /// </summary>
    public double[] _arcCen = new double[12];
    public ushort _enable;
    public double _limitRadius;
    public ushort _posSrc; //0表示指令位置，1表示反馈位置
    public ushort _stopMode; //停止模式，0表示减速停止，1表示立即停止

    public MC_SetLimitArcPrm()
    {
        functionName = "MC_SetLimitArcPrm";
        parametersNum = 7;
        functionDescription = "设置圆弧位置限制参数\r" +
                              "connect_no:控制器的连接号\r" +
                              "enable:是否使能，0表示禁止，1表示使能\r" +
                              "axis_list:轴列表数组\r" +
                              "arc_cen:圆心位置数组\r" +
                              "limit_radius:圆弧半径限制\r" +
                              "pos_src:位置源，0表示指令位置，1表示反馈位置\r" +
                              "stop_mode:停止模式，0表示减速停止，1表示立即停止";
        // Entries 2 and 3 start out holding the field arrays themselves, but FunctionExecution
        // needs their paraObject to turn into comma-separated numbers through ToString, for
        // example "0,1".
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("enable", "UInt16", _enable, false),
            new("axis_list", "UInt16[]", _axisList, false),
            new("arc_cen", "Double[]", _arcCen, false),
            new("limit_radius", "Double", _limitRadius, false),
            new("pos_src", "UInt16", _posSrc, false),
            new("stop_mode", "UInt16", _stopMode, false)
        };
    }

    /// <summary>
    /// The clone shares the _axisList and _arcCen arrays with its source because MemberwiseClone
    /// copies references. Executing either one therefore writes into arrays the other also passes
    /// to the controller.
    /// </summary>
    public override FunctionBase Copy()
    {
        var pfb = (MC_SetLimitArcPrm)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _enable = Convert.ToUInt16(paraList[1].paraObject);
        // Splitting "0,1" gives two pieces, so _axisList[0]=0 and _axisList[1]=1, and slots 2..11
        // keep their earlier values (0 on a fresh instance). More than 12 pieces throws
        // IndexOutOfRangeException, and an empty piece, as in "0,,1", throws FormatException.
        var axisList = paraList[2].paraObject.ToString().Split(',');
        for (var i = 0; i < axisList.Length; i++)
        {
            _axisList[i] = Convert.ToUInt16(axisList[i]);
        }

        // The centre coordinates are parsed the same way, so "10.5,20" puts 10.5 and 20 in slots 0
        // and 1. Nothing here ties their count to the number of axes.
        var arcCen = paraList[3].paraObject.ToString().Split(',');
        for (var i = 0; i < arcCen.Length; i++)
        {
            _arcCen[i] = Convert.ToDouble(arcCen[i]);
        }

        _limitRadius = Convert.ToDouble(paraList[4].paraObject);
        _posSrc = Convert.ToUInt16(paraList[5].paraObject);
        _stopMode = Convert.ToUInt16(paraList[6].paraObject);

        // The arrays are passed whole; the controller receives all 12 slots of each.
        return Global.Instance.MotionFuncHandle.mc_set_limit_arc_prm(_connectNo, _enable,
            _axisList, _arcCen, _limitRadius, _posSrc, _stopMode);
    }
}

/// <summary>
/// Reads the arc-limit settings. Only connect_no is an input; the other six entries are outputs.
/// </summary>
public class MC_GetLimitArcPrm : FunctionBase
{
    /// <summary>
    /// Preallocated at 12 slots so the controller call has existing arrays to fill.
    /// </summary>
    public ushort[] _axisList = new ushort[12];

    public ushort _connectNo;
    public double[] _arcCen = new double[12];
    public ushort _enable;
    public double _limitRadius;
    public ushort _posSrc;
    public ushort _stopMode;

    public MC_GetLimitArcPrm()
    {
        functionName = "MC_GetLimitArcPrm";
        parametersNum = 7;
        functionDescription = "获取圆弧位置限制参数\r" +
                              "connect_no:控制器的连接号\r" +
                              "enable:返回是否使能，0表示禁止，1表示使能\r" +
                              "axis_list:返回轴列表数组\r" +
                              "arc_cen:返回圆心位置数组\r" +
                              "limit_radius:返回圆弧半径限制\r" +
                              "pos_src:返回位置源，0表示指令位置，1表示反馈位置\r" +
                              "stop_mode:返回停止模式，0表示减速停止，1表示立即停止";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("enable", "UInt16", _enable, true),
            new("axis_list", "UInt16[]", _axisList, true),
            new("arc_cen", "Double[]", _arcCen, true),
            new("limit_radius", "Double", _limitRadius, true),
            new("pos_src", "UInt16", _posSrc, true),
            new("stop_mode", "UInt16", _stopMode, true)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_GetLimitArcPrm)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);

        // The arrays go without ref because the callee fills the existing arrays. After the call,
        // _axisList and _arcCen hold the result, alongside the four ref fields.
        return Global.Instance.MotionFuncHandle.mc_get_limit_arc_prm(_connectNo, ref _enable,
            _axisList, _arcCen, ref _limitRadius, ref _posSrc, ref _stopMode);
    }
}
