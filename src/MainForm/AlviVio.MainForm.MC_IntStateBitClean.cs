/*
 * Wraps clearing the interrupt state of one input. FunctionExecution converts the connection and
 * bit numbers from paraList, calls mc_int_state_bit_clean and returns its result code. There are
 * no outputs, so every paraList entry carries the false flag.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_IntStateBitClean : FunctionBase
    {
        public ushort _connectNo;
        /// <summary>
        /// Filled from the second entry, which is named portNo; the description calls this value
        /// bitno, with range 0 to 63.
        /// </summary>
        public ushort _bitNo;

        public MC_IntStateBitClean()
        {
            functionName = "MC_IntStateBitClean";
            parametersNum = 2;
            functionDescription = "清除指定输入口的中断状态\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "bitno:输入口号(0~63)";

            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("portNo", "UInt16", _bitNo,false),
            };
        }

        public override FunctionBase Copy()
        {
            // Clone with a new list object.
            var newPara = (MC_IntStateBitClean)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // Values above 65535 throw here before any call is made.
            _bitNo = Convert.ToUInt16(paraList[1].paraObject);

            return Global.Instance.MotionFuncHandle.mc_int_state_bit_clean(_connectNo, _bitNo);
        }
    }
}
