/*
 * Wraps the controller call that configures the hand wheel for one axis. All four entries are
 * inputs: connection, axis and channel become ushort and the multiplier a double. They are passed
 * by value, and the library's status code is returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlviVio.MainForm
{
    public class MC_SetHandleWheelPrm : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public ushort _channel;
        public double _multi;
        public MC_SetHandleWheelPrm()
        {
            functionName = "MC_SetHandleWheelPrm";
            parametersNum = 4;
            functionDescription = "设置手轮参数\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:启动手轮的轴号，从0开始\r" +
                                  "channel:手轮通道，只有一个通道，默认0\r" +
                                  "multi:手轮的计数倍频，大于0为正向计数，小于零为负向计数";
            // multi is a Double so it can be fractional or negative. Per the description a value
            // above 0 counts forward and below 0 counts in reverse, so -2 reverses with a
            // multiplier of 2.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("channel", "UInt16", _channel, false),
                new parameterStruct("multi", "Double", _multi, false),
            };
        }

        public override FunctionBase Copy()
        {
            MC_SetHandleWheelPrm copy = (MC_SetHandleWheelPrm)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            // channel is read from entry 2 here, though the matching getter returns it as an
            // output.
            _channel = Convert.ToUInt16(paraList[2].paraObject);
            _multi = Convert.ToDouble(paraList[3].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_handle_wheel_prm(_connectNo, _axis, _channel, _multi);
        }
    }
}
