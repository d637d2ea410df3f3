/*
 * Wraps mapping an axis's dedicated input signal to another source. All five parameters are
 * inputs: FunctionExecution converts each from its paraList position, passes them to
 * mc_set_axis_inio_map and returns that call's result code. The source is described by a type code
 * plus an index, and may be another axis's dedicated signal or a general IO.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_SetAxisInIoMap : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        /// <summary>
        /// Selects which of the axis's own signals is remapped; codes 0 to 6 per the description.
        /// </summary>
        public ushort _axisIoType;
        /// <summary>
        /// Source type: per the description, 0 to 6 are dedicated signals of some axis and 9 is
        /// general IO.
        /// </summary>
        public ushort _mapIoType;
        /// <summary>
        /// Its meaning depends on _mapIoType. For example, axis 0, axis_io_type 0 (negative limit),
        /// map type 9 and index 3 route general IO 3 to axis 0's negative limit. Map type 0 with
        /// index 1 would use axis 1's negative limit instead.
        /// </summary>
        public UInt32 _mapIndex;

        public MC_SetAxisInIoMap()
        {
            functionName = "MC_SetAxisInIoMap";
            parametersNum = 5;
            functionDescription = "配置轴专用信号映射\r" +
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
                                  "map_io_type:映射IO的类型，包括其他轴的专用信号或者通用IO\r" +
                                  "0 = 轴负限位\r" +
                                  "1 = 轴正限位\r" +
                                  "2 = 轴原点\r" +
                                  "3 = 轴伺服到位\r" +
                                  "4 = 轴急停信号\r" +
                                  "5 = 轴伺服报警\r" +
                                  "6 = 轴伺服准备\r" +
                                  "9 = 通用IO信号\r" +
                                  "map_index:根据map_io_type确定是轴号或者通用IO索引";

            // Every entry carries the false flag, and FunctionExecution reads indexes 0 to 4 in
            // this order.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("axis", "UInt16", _axis,false),
                 new parameterStruct("axis_io_type", "UInt16", _axisIoType,false),
                 new parameterStruct("map_io_type", "UInt16", _mapIoType,false),
                 new parameterStruct("map_index", "UInt32", _mapIndex,false),
           };
        }

        public override FunctionBase Copy()
        {
            // Separate list for the clone.
            var newPara = (MC_SetAxisInIoMap)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            _axisIoType = Convert.ToUInt16(paraList[2].paraObject);
            _mapIoType = Convert.ToUInt16(paraList[3].paraObject);
            // Converted to UInt32, so indexes up to 4294967295 pass here unchanged.
            _mapIndex = Convert.ToUInt32(paraList[4].paraObject);

            return Global.Instance.MotionFuncHandle.mc_set_axis_inio_map(_connectNo, _axis, _axisIoType, _mapIoType, _mapIndex);
        }
    }
}
