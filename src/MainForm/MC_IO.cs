/*
 * Wraps motion-controller calls for general digital I/O as FunctionBase steps: single bits, 32-bit
 * ports and runs of up to 64 points, for both inputs and outputs, plus reading, presetting and
 * configuring input counters. Every class follows one pattern. The constructor fills a fixed-order
 * paraList and a help text; FunctionExecution converts the input entries by index into typed
 * fields, calls one method on Global.Instance.MotionFuncHandle and returns its uint status;
 * getters receive results by ref into their own fields. Input entries labelled "(Hex)" are parsed
 * as base-16 strings. Copy gives each clone a separate parameter list.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace AlviVio.MainForm;

/// <summary>
/// Reads one general input bit. connect_no and io_index are the inputs, and the byte state is
/// returned through _ioState.
/// </summary>
public class MC_GetInIoBit : FunctionBase
{
    public ushort _connectNo;
    /// <summary>
    /// Zero-based index of the input point, per the description.
    /// </summary>
    public uint _ioIndex;
    public byte _ioState;

    public MC_GetInIoBit()
    {
        functionName = "MC_GetInIoBit";
        // parametersNum matches the entry count of paraList in every class of this file.
        parametersNum = 3;
        functionDescription = "按位获取通用输入口的状态\r" +
                              "connect_no:控制器的连接号\r" +
                              "io_index:IO口索引号(从0开始)\r" +
                              "IoState:返回获取到的状态";
        // FunctionExecution reads entries by position (0 connect number, 1 index), so this order
        // must not change. The third entry, flagged true, is output only.
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("io_index", "UInt32", _ioIndex, false),
            new("IoState", "Byte", _ioState, true)
        };
    }

    /// <summary>
    /// A new list per clone means editing the clone's parameter list leaves the source's list as it
    /// was. All value fields are copied as they stand.
    /// </summary>
    public override FunctionBase Copy()
    {
        var pfb = (MC_GetInIoBit)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        // A non-numeric entry throws FormatException, and a value outside the target type throws
        // OverflowException, before the controller is called.
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _ioIndex = Convert.ToUInt32(paraList[1].paraObject);

        return Global.Instance.MotionFuncHandle.mc_get_inio_bit(_connectNo, _ioIndex, ref _ioState);
    }
}

/// <summary>
/// Reads 32 input bits at once. Under the description's rule, port_index is the point number
/// divided by 32, so point 40 is in port 1 (40 / 32 = 1) at bit 40 % 32 = 8.
/// </summary>
public class MC_GetInIoPort : FunctionBase
{
    public ushort _connectNo;
    public uint _ioState;
    public uint _portIndex;

    public MC_GetInIoPort()
    {
        functionName = "MC_GetInIoPort";
        parametersNum = 3;
        functionDescription = "按端口获取通用输入口的状态,一次读取32bit\r" +
                              "connect_no:控制器的连接号\r" +
                              "port_index:端口号(需要读取的端口除以32)\r" +
                              "IoState:返回获取到的状态";
        // The "(Hex)" label on this output entry only tags it; FunctionExecution never parses it.
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("port_index", "UInt32", _portIndex, false),
            new("IoState", "UInt32(Hex)", _ioState, true)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_GetInIoPort)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _portIndex = Convert.ToUInt32(paraList[1].paraObject);

        return Global.Instance.MotionFuncHandle.mc_get_inio_port(_connectNo, _portIndex, ref _ioState, true);
    }
}

/// <summary>
/// Reads a run of input points given a start index and a count. The description caps one read at 64
/// points, the width of the ulong result field.
/// </summary>
public class MC_GetInIoPtr : FunctionBase
{
    public ushort _connectNo;
    public ulong _ioState;
    public uint _ioNum;
    public uint _startIndex;

    public MC_GetInIoPtr()
    {
        functionName = "MC_GetInIoPtr";
        parametersNum = 4;
        functionDescription = "按起始索引和需要读取的数量读取通用输入口的状态(最多一次读取64bit)\r" +
                              "connect_no:控制器的连接号\r" +
                              "start_index:起始索引号(从0开始)\r" +
                              "io_num:需要读取的通用输入口数量\r" +
                              "IoState:返回获取到的通用输入口状态";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("start_index", "UInt32", _startIndex, false),
            new("io_num", "UInt32", _ioNum, false),
            new("IoState", "UInt64(Hex)", _ioState, true)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_GetInIoPtr)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _startIndex = Convert.ToUInt32(paraList[1].paraObject);
        // io_num is passed through unchanged; nothing here checks it against the 64-point cap.
        _ioNum = Convert.ToUInt32(paraList[2].paraObject);

        return Global.Instance.MotionFuncHandle.mc_get_inio_ptr(_connectNo, _startIndex, _ioNum, ref _ioState);
    }
}

/// <summary>
/// Drives one general output bit to the byte state in entry 2.
/// </summary>
public class MC_SetOutIoBit : FunctionBase
{
    public ushort _connectNo;
    public uint _ioIndex;
    public byte _ioState;

    public MC_SetOutIoBit()
    {
        functionName = "MC_SetOutIoBit";
        parametersNum = 3;
        functionDescription = "按位设置通用输出口状态\r" +
                              "connect_no:控制器的连接号\r" +
                              "io_index:IO口索引号(从0开始)\r" +
                              "IoState:写入通用输出口的状态，0 = 低电平，1 = 高电平";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("io_index", "UInt32", _ioIndex, false),
            new("IoState", "Byte", _ioState, false)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_SetOutIoBit)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _ioIndex = Convert.ToUInt32(paraList[1].paraObject);
        // Convert.ToByte accepts 0..255 and throws OverflowException for 256. The description
        // defines 0 as low level and 1 as high level.
        _ioState = Convert.ToByte(paraList[2].paraObject);

        return Global.Instance.MotionFuncHandle.mc_set_outio_bit(_connectNo, _ioIndex, _ioState);
    }
}

/// <summary>
/// Writes all 32 bits of one output port in a single call.
/// </summary>
public class MC_SetOutIoPort : FunctionBase
{
    public ushort _connectNo;
    public uint   _ioState;
    public uint   _portIndex;

    public MC_SetOutIoPort()
    {
        functionName = "MC_SetOutIoPort";
        parametersNum = 3;
        functionDescription = "按端口设置通用输出口的状态,一次操作32bit\r" +
                              "connect_no:控制器的连接号\r" +
                              "port_index:端口号(需要操作的端口除以32)\r" +
                              "IoState:一次设置32bit输出口的状态";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("port_index", "UInt32", _portIndex, false),
            new("IoState", "UInt32(Hex)", _ioState, false)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_SetOutIoPort)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _portIndex = Convert.ToUInt32(paraList[1].paraObject);
        // The state is parsed as base 16, so "FF" becomes 255, setting the low eight bits of the
        // port high, and "10" becomes 16, not ten. A "0x" prefix is accepted, and "1FFFFFFFF"
        // overflows 32 bits and throws.
        _ioState = Convert.ToUInt32(paraList[2].paraObject.ToString(), 16);

        return Global.Instance.MotionFuncHandle.mc_set_outio_port(_connectNo, _portIndex, _ioState);
    }
}

/// <summary>
/// Writes one level to many output points at once. IoState is the single level, and IoMask selects
/// which points take it.
/// </summary>
public class MC_SetOutIoPtr : FunctionBase
{
    public ushort _connectNo;
    public uint _startIndex;
    public byte _ioState;
    public ulong _ioMask;

    public MC_SetOutIoPtr()
    {
        functionName = "MC_SetOutIoPtr";
        parametersNum = 4;
        functionDescription = "按起始索引连续写入多个IO点状态，多个IO点写入相同的状态(最多连续写64bit)\r" +
                              "connect_no:控制器的连接号\r" +
                              "start_index:输出口索引号(从0开始)\r" +
                              "IoState:需要写入输出口的状态，0表示低电平，1表示高电平\r" +
                              "IoMask:64位掩码，如果bit位为0表示保持原来的状态，为1表示写入IoState的状态";
        // IoState here is a single byte level, not a bit pattern; the per-point selection comes
        // only from the mask entry.
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("start_index", "UInt32", _startIndex, false),
            new("IoState", "Byte", _ioState, false),
            new("IoMask", "UInt64(Hex)", _ioMask, false)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_SetOutIoPtr)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _startIndex = Convert.ToUInt32(paraList[1].paraObject);
        _ioState = Convert.ToByte(paraList[2].paraObject);
        // The mask is parsed as base 16, so "F0" is 240 with bits 4..7 set. Per the description,
        // set bits receive IoState and clear bits keep their previous output.
        _ioMask = Convert.ToUInt64(paraList[3].paraObject.ToString(), 16);

        return Global.Instance.MotionFuncHandle.mc_set_outio_ptr(_connectNo, _startIndex, _ioState, _ioMask);
    }
}

/// <summary>
/// Reads back the current state of one output bit into _ioState.
/// </summary>
public class MC_GetOutIoBit : FunctionBase
{
    public ushort _connectNo;
    public uint _ioIndex;
    public byte _ioState;

    public MC_GetOutIoBit()
    {
        functionName = "MC_GetOutIoBit";
        parametersNum = 3;
        functionDescription = "按位获取通用输出口的状态\r" +
                              "connect_no:控制器的连接号\r" +
                              "io_index:IO口索引号(从0开始)\r" +
                              "IoState:返回获取到的状态";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("io_index", "UInt32", _ioIndex, false),
            new("IoState", "Byte", _ioState, true)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_GetOutIoBit)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _ioIndex = Convert.ToUInt32(paraList[1].paraObject);

        return Global.Instance.MotionFuncHandle.mc_get_outio_bit(_connectNo, _ioIndex, ref _ioState);
    }
}

/// <summary>
/// Reads 32 output bits of one port. port_index follows the same divide-by-32 rule as the
/// input-port step.
/// </summary>
public class MC_GetOutIoPort : FunctionBase
{
    public ushort _connectNo;
    public uint _ioState;
    public uint _portIndex;

    public MC_GetOutIoPort()
    {
        functionName = "MC_GetOutIoPort";
        parametersNum = 3;
        functionDescription = "按端口获取通用输出口的状态,一次读取32bit\r" +
                              "connect_no:控制器的连接号\r" +
                              "port_index:端口号(需要读取的端口除以32)\r" +
                              "IoState:返回获取到的状态";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("port_index", "UInt32", _portIndex, false),
            new("IoState", "UInt32(Hex)", _ioState, true)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_GetOutIoPort)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _portIndex = Convert.ToUInt32(paraList[1].paraObject);

        return Global.Instance.MotionFuncHandle.mc_get_outio_port(_connectNo, _portIndex, ref _ioState, true);
    }
}

/// <summary>
/// Reads a run of output points into a ulong. Like the input version, the description caps one read
/// at 64 points.
/// </summary>
public class MC_GetOutIoPtr : FunctionBase
{
    public ushort _connectNo;
    public ulong _ioState;
    public uint _ioNum;
    public uint _startIndex;

    public MC_GetOutIoPtr()
    {
        functionName = "MC_GetOutIoPtr";
        parametersNum = 4;
        functionDescription = "按起始索引和需要读取的数量读取通用输出口的状态(最多一次读取64bit)\r" +
                              "connect_no:控制器的连接号\r" +
                              "start_index:起始索引号(从0开始)\r" +
                              "io_num:需要读取的通用输出口数量\r" +
                              "IoState:返回获取到的通用输出口状态";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("start_index", "UInt32", _startIndex, false),
            new("io_num", "UInt32", _ioNum, false),
            new("IoState", "UInt64(Hex)", _ioState, true)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_GetOutIoPtr)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _startIndex = Convert.ToUInt32(paraList[1].paraObject);
        _ioNum = Convert.ToUInt32(paraList[2].paraObject);

        return Global.Instance.MotionFuncHandle.mc_get_outio_ptr(_connectNo, _startIndex, _ioNum, ref _ioState);
    }
}

/// <summary>
/// Reads the counter value of one input point into _ioCount.
/// </summary>
public class MC_GetIOCountValue : FunctionBase
{
    public ushort _connectNo;
    public uint _ioCount;
    public uint _ioIndex;

    public MC_GetIOCountValue()
    {
        functionName = "MC_GetIOCountValue";
        parametersNum = 3;
        functionDescription = "获取输入口计数\r" +
                              "connect_no:控制器的连接号\r" +
                              "io_index:输入口索引号(从0开始)\r" +
                              "io_count:返回输入口计数";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("io_index", "UInt32", _ioIndex, false),
            new("io_count", "UInt32", _ioCount, true)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_GetIOCountValue)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _ioIndex = Convert.ToUInt32(paraList[1].paraObject);

        // Only connect_no and io_index are converted; the io_count entry is output only and is not
        // read from paraList.
        return Global.Instance.MotionFuncHandle.mc_get_io_count_value(_connectNo, _ioIndex, ref _ioCount, true);
    }
}

/// <summary>
/// Writes io_count as the counter value of the given input point; all three entries are inputs.
/// </summary>
public class MC_SetIOCountValue : FunctionBase
{
    public ushort _connectNo;
    public uint _ioCount;
    public uint _ioIndex;

    public MC_SetIOCountValue()
    {
        functionName = "MC_SetIOCountValue";
        parametersNum = 3;
        functionDescription = "设置输入口计数\r" +
                              "connect_no:控制器的连接号\r" +
                              "io_index:输入口索引号(从0开始)\r" +
                              "io_count:输入口计数";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("io_index", "UInt32", _ioIndex, false),
            new("io_count", "UInt32", _ioCount, false)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_SetIOCountValue)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _ioIndex = Convert.ToUInt32(paraList[1].paraObject);
        _ioCount = Convert.ToUInt32(paraList[2].paraObject);

        return Global.Instance.MotionFuncHandle.mc_set_io_count_value(_connectNo, _ioIndex, _ioCount);
    }
}

/// <summary>
/// Configures counting on one input point. All five entries are inputs and are passed in list
/// order.
/// </summary>
public class MC_SetIOCountPrm : FunctionBase
{
    public ushort _connectNo;
    public ushort _counterMode;
    public ushort _enable;
    public uint _filterTime;
    public uint _ioIndex;

    public MC_SetIOCountPrm()
    {
        functionName = "MC_SetIOCountPrm";
        parametersNum = 5;
        // The description gives the codes: enable 0 off / 1 on, counter_mode 0 falling edge / 1
        // rising edge / 2 level, and filter time in milliseconds.
        functionDescription = "设置输入口计数参数\r" +
                              "connect_no:控制器的连接号\r" +
                              "io_index:输入口索引号(从0开始)\r" +
                              "enable:是否使能计数，0-禁止，1-使能\r" +
                              "counter_mode:计数模式，0-下降沿计数，1-上升沿计数，2-电平计数\r" +
                              "filter:滤波时间（ms）";
        paraList = new List<parameterStruct>
        {
            new("connect_no", "UInt16", _connectNo, false),
            new("io_index", "UInt32", _ioIndex, false),
            new("enable", "UInt16", _enable, false),
            new("counter_mode", "UInt16", _counterMode, false),
            new("filter", "UInt32", _filterTime, false)
        };
    }

    public override FunctionBase Copy()
    {
        var pfb = (MC_SetIOCountPrm)MemberwiseClone();
        pfb.paraList = new List<parameterStruct>(pfb.paraList);
        return pfb;
    }

    public override uint FunctionExecution()
    {
        _connectNo = Convert.ToUInt16(paraList[0].paraObject);
        _ioIndex = Convert.ToUInt32(paraList[1].paraObject);
        _enable = Convert.ToUInt16(paraList[2].paraObject);
        _counterMode = Convert.ToUInt16(paraList[3].paraObject);
        // Entry 4 is named "filter" in paraList but lands in _filterTime; its position, not its
        // name, decides which field it fills.
        _filterTime = Convert.ToUInt32(paraList[4].paraObject);

        return Global.Instance.MotionFuncHandle.mc_set_io_count_prm(_connectNo, _ioIndex, _enable,
            _counterMode, _filterTime);
    }
}
