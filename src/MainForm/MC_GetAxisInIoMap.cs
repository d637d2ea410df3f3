/*
 * Wraps the controller query that reports which signal an axis's dedicated input is mapped to.
 * Three inputs are converted from the list: the connection, the axis, and the axis IO type to look
 * up. The library then writes back the mapped IO type and index. The description lists 0 to 6 as
 * axis IO types and adds 9 for a general IO signal on the output side, in which case map_index is
 * a general IO index rather than an axis number.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_GetAxisInIoMap : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public ushort _axisIoType;
        public ushort _mapIoType;
        public uint _mapIndex;

        public MC_GetAxisInIoMap()
        {
            functionName = "MC_GetAxisInIoMap";
            parametersNum = 5;
            functionDescription = "获取轴专用信号映射\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:轴号,从0开始\r" +
                                  "axis_io_type:轴IO类型\r" +
                                  "0 = 轴负限位\r" +
                                  "1 = 轴正限位\r" +
                                  "2 = 轴原点\r" +
                                  "3 = 轴伺服到位\r" +
                                  "4 = 轴急停信号\r" +
                                  "5 = 轴伺服报警\r" +
                                  "6 = 轴伺服准备\r" +
                                  "map_io_type:返回映射IO的类型\r" +
                                  "0 = 轴负限位\r" +
                                  "1 = 轴正限位\r" +
                                  "2 = 轴原点\r" +
                                  "3 = 轴伺服到位\r" +
                                  "4 = 轴急停信号\r" +
                                  "5 = 轴伺服报警\r" +
                                  "6 = 轴伺服准备\r" +
                                  "9 = 通用IO信号\r" +
                                  "map_index:返回映射索引，根据map_io_type确定是轴号或者通用IO索引";
            // Entries 0 to 2 are inputs and entries 3 and 4 are outputs. map_index is the only
            // UInt32 entry, matching the uint field passed by ref.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("axis", "UInt16", _axis, false),
                new parameterStruct("axis_io_type", "UInt16", _axisIoType, false),
                new parameterStruct("map_io_type", "UInt16", _mapIoType, true),
                new parameterStruct("map_index", "UInt32", _mapIndex, true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetAxisInIoMap copy = (MC_GetAxisInIoMap)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }
        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            // axis_io_type is passed through as converted, so a value outside the described 0 to 6
            // reaches the controller as is.
            _axisIoType = Convert.ToUInt16(paraList[2].paraObject);
            // The returned status code is the result; _mapIoType and _mapIndex hold the mapping
            // afterwards.
            return Global.Instance.MotionFuncHandle.mc_get_axis_inio_map(_connectNo, _axis, _axisIoType,
                ref _mapIoType, ref _mapIndex);
        }
    }
}
