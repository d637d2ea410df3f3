/*
 * Wraps reading one input's interrupt enable and trigger edge. FunctionExecution takes the
 * connection and bit numbers from the first two paraList entries and calls mc_get_int_bit_mode.
 * The two results land in _enable and _logic through ref arguments, and the call's uint is
 * returned as the result.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_GetIntBitMode : FunctionBase
    {
        public ushort _connectNo;
        public ushort _bitNo;
        public ushort _enable;
        /// <summary>
        /// Per the description, 1 means rising-edge trigger and 0 means falling-edge trigger.
        /// </summary>
        public ushort _logic;

        public MC_GetIntBitMode()
        {
            functionName = "MC_GetIntBitMode";
            parametersNum = 4;
            functionDescription = "读取指定控制卡的单个输入口中断使能和触发方式\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "bitno:输入口号(0~63)\r" +
                                  "enable:输入口中断使能，0-无效，1-有效\r" +
                                  "logic:输入口中断触发逻辑：1-上升沿触发，0-下降沿触发";

            // Entries 0 and 1 are read by index; entries 2 and 3 carry the true flag for returned
            // values.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("bitno", "UInt16", _bitNo,false),
                 new parameterStruct("enable", "UInt16", _enable,true),
                 new parameterStruct("logic", "UInt16", _logic,true),
           };
        }

        public override FunctionBase Copy()
        {
            // Separate list for the clone; the entries are carried over as they are.
            var newPara = (MC_GetIntBitMode)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // The description gives 0 to 63 as the input range, and this code does not check it.
            // Convert only rejects negative values and values beyond 65535.
            _bitNo = Convert.ToUInt16(paraList[1].paraObject);

            return Global.Instance.MotionFuncHandle.mc_get_int_bit_mode(_connectNo, _bitNo, ref _enable, ref _logic);
        }
    }
}
