/*
 * Wraps the query of one input's counter settings. FunctionExecution converts connect_no to UInt16
 * and io_index to UInt32, then calls mc_get_io_count_prm. The enable flag, counter mode and filter
 * time come back through ref arguments into the fields, and the motion call's result is returned
 * unchanged.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_GetIOCountPrm : FunctionBase
    {
        public ushort _connectNo;
        /// <summary>
        /// This index is 32-bit, matching the "UInt32" type string of its entry.
        /// </summary>
        public UInt32 _ioIndex;
        public UInt16 _enable;
        /// <summary>
        /// Per the description: 0 counts falling edges, 1 counts rising edges, 2 counts levels.
        /// </summary>
        public UInt16 _counterMode;
        public UInt32 _filterTime;

        public MC_GetIOCountPrm()
        {
            functionName = "MC_GetIOCountPrm";
            parametersNum = 5;
            functionDescription = "获取输入口计数参数\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "io_index:输入口索引号(从0开始)\r" +
                                  "enable:返回是否使能计数，0-禁止，1-使能\r" +
                                  "counter_mode:返回计数模式，0-下降沿计数，1-上升沿计数，2-电平计数\r" +
                                  "filter:返回滤波时间（ms）";

            // Entries 0 and 1 are inputs read by FunctionExecution. Entries 2 to 4 carry the true
            // flag as returned values and hold the zero field values from construction.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("io_index", "UInt32", _ioIndex,false),
                 new parameterStruct("enable", "UInt16", _enable,true),
                 new parameterStruct("counter_mode", "UInt16", _counterMode,true),
                 new parameterStruct("filter", "UInt32", _filterTime,true),
           };
        }

        public override FunctionBase Copy()
        {
            // New list for the copy, so the two objects do not share one list.
            var newPara = (MC_GetIOCountPrm)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // Convert.ToUInt32 accepts values up to 4294967295 and turns null into 0. Negative
            // values throw OverflowException.
            _ioIndex = Convert.ToUInt32(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_get_io_count_prm(_connectNo, _ioIndex, ref _enable, ref _counterMode, ref _filterTime);
        }
    }
}
