/*
 * Wraps the controller query for the hand-wheel settings of one axis. Only connect_no and axis are
 * inputs. The library writes back the wheel channel and the count multiplier, whose sign gives the
 * counting direction per the description, and the call's status code is returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlviVio.MainForm
{
    public class MC_GetHandleWheelPrm : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public ushort _channel;
        public double _multi;
        public MC_GetHandleWheelPrm()
        {
            functionName = "MC_GetHandleWheelPrm";
            parametersNum = 4;
            functionDescription = "获取手轮参数配置\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:启动手轮的轴号，从0开始\r" +
                                  "channel:返回手轮通道，只有一个通道，默认0\r" +
                                  "multi:返回手轮的计数倍频，大于0为正向计数，小于零为负向计数";
            // channel is an output here but an input in MC_SetHandleWheelPrm, so both its entry
            // and the multi entry are flagged true.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("channel", "UInt16", _channel, true),
                new parameterStruct("multi", "Double", _multi, true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetHandleWheelPrm copy = (MC_GetHandleWheelPrm)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            // _channel and _multi are only written by the call; nothing from entries 2 and 3 is
            // read first.
            return Global.Instance.MotionFuncHandle.mc_get_handle_wheel_prm(_connectNo, _axis, 
                                                                            ref _channel, ref _multi);
        }
    }
}
