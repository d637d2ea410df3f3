/*
 * Wraps the controller call that resets the dedicated signal mapping of one axis. It has only
 * inputs: connect_no and axis are converted from the list and passed on. The call's status code is
 * returned and nothing is read back.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_ReSetAxisInIoMap : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;

        public MC_ReSetAxisInIoMap()
        {
            functionName = "MC_ReSetAxisInIoMap";
            parametersNum = 2;
            functionDescription = "复位轴专用信号映射配置\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:轴号,从0开始";
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
            };
        }

        public override FunctionBase Copy()
        {
            // A shallow clone with its own list, so edits to a copy's two entries stay local.
            MC_ReSetAxisInIoMap copy = (MC_ReSetAxisInIoMap)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }
        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_reset_axis_inio_map(_connectNo, _axis);
        }
    }
}
