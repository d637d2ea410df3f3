/*
 * Wraps the controller query for one axis's negative and positive limit signals. After converting
 * connect_no and axis from the list, FunctionExecution lets the library write both state bytes by
 * ref and returns its status code.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_GetAxisELState : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public byte _elMinusState;
        public byte _elPulsState;

        public MC_GetAxisELState()
        {
            functionName = "MC_GetAxisELState";
            parametersNum = 4;
            functionDescription = "获取轴限位信号状态\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:轴号,从0开始\r" +
                                  "el_minus_state:返回获取到的负限位状态\r" +
                                  "el_plus_state:返回获取到的正限位状态";
            // The two state entries are outputs and are flagged true. They are listed minus first,
            // plus second, the same order as the ref arguments of the call.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("el_minus_state", "Byte", _elMinusState, true),
                new parameterStruct("el_plus_state", "Byte", _elPulsState, true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetAxisELState copy = (MC_GetAxisELState)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }
        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            // Results stay in _elMinusState and _elPulsState; this method does not rewrite the
            // list entries.
            return Global.Instance.MotionFuncHandle.mc_get_axis_el_state
                (_connectNo, _axis, ref _elMinusState, ref _elPulsState);
        }
    }
}
