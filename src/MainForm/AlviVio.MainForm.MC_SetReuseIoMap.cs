/*
 * Wraps configuring one virtual IO mapping. FunctionExecution converts the connection number,
 * virtual index and map type to UInt16 and the map index to UInt32. It passes them to
 * mc_set_reuse_io_map and returns its result code. It takes the same four parameters as
 * MC_GetReuseIoMap, sent as inputs.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_SetReuseIoMap : FunctionBase
    {
        public ushort _connectNo;
        /// <summary>
        /// Documented here as 0 to 31; the value is passed on without a check.
        /// </summary>
        public ushort _ioIndex;
        /// <summary>
        /// Per the description, codes 0 to 7 select axis signals and 9 selects general IO.
        /// </summary>
        public ushort _mapIoType;
        /// <summary>
        /// Read as an axis number or an IO number depending on _mapIoType. For example, type 7 with
        /// index 2 uses axis 2's deceleration signal.
        /// </summary>
        public UInt32 _mapIndex;

        public MC_SetReuseIoMap()
        {
            functionName = "MC_SetReuseIoMap";
            parametersNum = 4;
            functionDescription = "设置虚拟IO口复用\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "io_index:虚拟IO索引号，取值范围[0,31]\r" +
                                  "map_io_type:需要映射的IO类型\r" +
                                  "0 = 轴负限位\r" +
                                  "1 = 轴正限位\r" +
                                  "2 = 轴原点\r" +
                                  "3 = 轴伺服到位\r" +
                                  "4 = 轴急停信号\r" +
                                  "5 = 轴伺服报警\r" +
                                  "6 = 轴伺服准备\r" +
                                  "7 = 轴减速信号\r" + 
                                  "9 = 通用IO信号\r" +
                                  "map_index:根据map_io_type确定是轴号还是IO口号";

            // All entries are inputs, read by position in FunctionExecution.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("io_index", "UInt16", _ioIndex,false),
                 new parameterStruct("map_io_type", "UInt16", _mapIoType,false),
                 new parameterStruct("map_index", "UInt32", _mapIndex,false),
           };
        }

        public override FunctionBase Copy()
        {
            // New list for the copy.
            var newPara = (MC_SetReuseIoMap)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _ioIndex = Convert.ToUInt16(paraList[1].paraObject);
            _mapIoType = Convert.ToUInt16(paraList[2].paraObject);
            _mapIndex = Convert.ToUInt32(paraList[3].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_reuse_io_map(_connectNo, _ioIndex, _mapIoType, _mapIndex);
        }
    }
}
