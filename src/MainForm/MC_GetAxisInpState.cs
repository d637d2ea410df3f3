/*
 * Wraps the controller query for one axis's in-position signal. connect_no and axis come from the
 * list, the library writes the state byte into _inpState, and its status code is returned.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_GetAxisInpState : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public byte _inpState;

        public MC_GetAxisInpState()
        {
            functionName = "MC_GetAxisInpState";
            parametersNum = 3;
            functionDescription = "获取轴到位信号状态\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:轴号,从0开始\r" +
                                  "inp_state:返回获取到的状态";
            // Only inp_state is flagged true. It starts at 0 because the field still holds its
            // default when the entry is built.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("inp_state", "Byte", _inpState, true),
            };
        }

        public override FunctionBase Copy()
        {
            // The copy shares no list with the original, so changing its entries does not reach
            // the source instance.
            MC_GetAxisInpState copy = (MC_GetAxisInpState)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }
        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_get_axis_inp_state(_connectNo, _axis,
                ref _inpState);
        }
    }
}
