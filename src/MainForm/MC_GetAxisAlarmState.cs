/*
 * Wraps the controller query for one axis's servo alarm signal. FunctionExecution reads connect_no
 * and axis from entries 0 and 1, and the library writes the state byte into _alarmState by ref.
 * The call's status code is the result.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_GetAxisAlarmState : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public byte _alarmState;

        public MC_GetAxisAlarmState()
        {
            functionName = "MC_GetAxisAlarmState";
            parametersNum = 3;
            functionDescription = "获取轴伺服报警信号状态\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:轴号,从0开始\r" +
                                  "alarm_state:返回获取到的状态";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("alarm_state", "Byte", _alarmState, true),
            };
        }

        public override FunctionBase Copy()
        {
            // The copy gets its own list so entries can be swapped per instance, while all other
            // fields are copied as they stand.
            MC_GetAxisAlarmState copy = (MC_GetAxisAlarmState)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }
        public override uint FunctionExecution()
        {
            // Indexes must follow the list order built in the constructor: 0 is connect_no, 1 is
            // axis.
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_get_axis_alarm_state(_connectNo, _axis,
                ref _alarmState);
        }
    }
}
