/*
 * Wraps the controller query for one axis's home signal. Two inputs are taken from the parameter
 * list, the state byte comes back in _homeState, and the library's status code is returned.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_GetAxisHomeState : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public byte _homeState;

        public MC_GetAxisHomeState()
        {
            functionName = "MC_GetAxisHomeState";
            parametersNum = 3;
            functionDescription = "获取轴原点信号状态\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:轴号,从0开始\r" +
                                  "home_state:返回获取到的状态";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("home_state", "Byte", _homeState, true),
            };
        }

        public override FunctionBase Copy()
        {
            // Rebuilding the list after the shallow clone keeps a copy's parameter edits from
            // reaching the instance it was cloned from.
            MC_GetAxisHomeState copy = (MC_GetAxisHomeState)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }
        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // Axis numbers start at 0, per the description; no range check happens here beyond
            // Convert's 0 to 65535.
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_get_axis_home_state(_connectNo, _axis,
                ref _homeState);
        }
    }
}
