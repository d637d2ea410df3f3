/*
 * Wraps the controller call that starts hand-wheel motion on one axis; per its description, the
 * motion is left by calling a stop command. connect_no and axis are the only entries, both inputs,
 * and the library's status code is returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlviVio.MainForm
{
    public class MC_StartHandleWheel : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public MC_StartHandleWheel()
        {
            functionName = "MC_StartHandleWheel";
            parametersNum = 2;
            functionDescription = "启动手轮运动，退出手轮运动为调用停止指令\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:启动手轮的轴号，从0开始";
            // Hand-wheel channel and multiplier are not part of this call; per its description,
            // MC_SetHandleWheelPrm sets them for the axis.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),

            };
        }

        public override FunctionBase Copy()
        {
            MC_StartHandleWheel copy = (MC_StartHandleWheel)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_start_handle_wheel(_connectNo, _axis);
        }
    }
}
