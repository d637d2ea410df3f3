/*
 * Wraps setting one input's interrupt enable and trigger edge. FunctionExecution converts the four
 * paraList entries to UInt16, passes them to mc_set_int_bit_mode and returns its result code. It
 * has the same parameters as MC_GetIntBitMode, but sends enable and logic instead of receiving
 * them.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_SetIntBitMode : FunctionBase
    {
        public ushort _connectNo;
        public ushort _bitNo;
        /// <summary>
        /// Per the description, 0 is invalid and 1 is valid.
        /// </summary>
        public ushort _enable;
        /// <summary>
        /// Per the description, 1 is rising edge and 0 is falling edge.
        /// </summary>
        public ushort _logic;

        public MC_SetIntBitMode()
        {
            functionName = "MC_SetIntBitMode";
            parametersNum = 4;
            functionDescription = "设置指定控制卡的单个输入口中断使能和触发方式\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "bitno:输入口号(0~63)\r" +
                                  "enable:输入口中断使能，0-无效，1-有效\r" +
                                  "logic:输入口中断触发逻辑：1-上升沿触发，0-下降沿触发";

            // Entry order fixes the indexes read in FunctionExecution.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("bitno", "UInt16", _bitNo,false),
                 new parameterStruct("enable", "UInt16", _enable,false),
                 new parameterStruct("logic", "UInt16", _logic,false),
           };
        }

        public override FunctionBase Copy()
        {
            // The copy gets a separate list.
            var newPara = (MC_SetIntBitMode)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // The described range is 0 to 63. For example, bitno 5, enable 1 and logic 1 ask for a
            // rising-edge interrupt on input 5.
            _bitNo = Convert.ToUInt16(paraList[1].paraObject);
            _enable = Convert.ToUInt16(paraList[2].paraObject);
            _logic = Convert.ToUInt16(paraList[3].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_int_bit_mode(_connectNo, _bitNo, _enable, _logic);
        }
    }
}
