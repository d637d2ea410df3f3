/*
 * Wraps the controller query that returns all dedicated input signals of one axis as one bit mask.
 * FunctionExecution converts connect_no and axis, the library fills _inioState by ref, and its
 * status code is returned.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_GetAxisInIoState : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public uint _inioState;

        public MC_GetAxisInIoState()
        {
            functionName = "MC_GetAxisInIoState";
            parametersNum = 3;
            functionDescription = "获取轴所有专用信号状态\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:轴号,从0开始\r" +
                                  "in_io_state:返回获取到的状态\r" +
                                  "bit0 = 轴负限位\r" +
                                  "bit1 = 轴正限位\r" +
                                  "bit2 = 轴原点\r" +
                                  "bit3 = 轴伺服到位\r" +
                                  "bit4 = 轴急停信号\r" +
                                  "bit5 = 轴伺服报警\r" +
                                  "bit6 = 轴伺服准备";
            // in_io_state is UInt32 to match the field. Per the description bits 0 to 6 carry the
            // signals, so a value of 5 (binary 101) means bit0 (negative limit) and bit2 (home)
            // are set.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("in_io_state", "UInt32", _inioState, true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetAxisInIoState copy = (MC_GetAxisInIoState)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }
        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            // Unlike the single-signal readers such as MC_GetAxisInpState, this call takes a fixed
            // true as its last argument.
            return Global.Instance.MotionFuncHandle.mc_get_axis_inio_state(_connectNo, _axis,
                ref _inioState, true);
        }
    }
}
