/*
 * Wraps reading how one virtual IO is mapped. FunctionExecution converts the connection number and
 * virtual index, then calls mc_get_reuse_io_map. The mapped IO type and map index come back
 * through ref arguments into _mapIoType and _mapIndex. The two outputs belong together: per the
 * description, the type decides whether the index names an axis or a general IO.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_GetReuseIoMap : FunctionBase
    {
        public ushort _connectNo;
        public ushort _ioIndex;
        /// <summary>
        /// Per the description, type codes 0 to 7 are axis signals and 9 is general IO; 8 is not
        /// listed.
        /// </summary>
        public ushort _mapIoType;
        /// <summary>
        /// For example, type 2 (axis origin) with index 1 names axis 1's origin signal, while type
        /// 9 with index 1 names general IO 1.
        /// </summary>
        public UInt32 _mapIndex;

        public MC_GetReuseIoMap()
        {
            functionName = "MC_GetReuseIoMap";
            parametersNum = 4;
            functionDescription = "获取虚拟IO口复用配置\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "io_index:虚拟IO索引号，取值范围[0,15]\r" +
                                  "map_io_type:返回映射的IO类型\r" +
                                  "0 = 轴负限位\r" +
                                  "1 = 轴正限位\r" +
                                  "2 = 轴原点\r" +
                                  "3 = 轴伺服到位\r" +
                                  "4 = 轴急停信号\r" +
                                  "5 = 轴伺服报警\r" +
                                  "6 = 轴伺服准备\r" +
                                  "7 = 轴减速信号\r" +
                                  "9 = 通用IO信号\r" +
                                  "map_index:返回映射索引，根据map_io_type确定是轴号还是IO口号";

            // The first two entries are inputs read by index. The last two carry the true flag and
            // are never read back in FunctionExecution.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("io_index", "UInt16", _ioIndex,false),
                 new parameterStruct("map_io_type", "UInt16", _mapIoType,true),
                 new parameterStruct("map_index", "UInt32", _mapIndex,true),
           };
        }

        public override FunctionBase Copy()
        {
            // Separate list for the copy.
            var newPara = (MC_GetReuseIoMap)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _ioIndex = Convert.ToUInt16(paraList[1].paraObject);

            return Global.Instance.MotionFuncHandle.mc_get_reuse_io_map(_connectNo, _ioIndex, ref _mapIoType, ref _mapIndex);
        }
    }
}
