/*
 * Wraps setting interrupt enable and trigger edge for a whole 32-bit input port. FunctionExecution
 * converts the connection and port numbers to UInt16 and the two masks to UInt32, then passes them
 * to mc_set_int_port_mode and returns its result code.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_SetIntPortMode : FunctionBase
    {
        public ushort _connectNo;
        /// <summary>
        /// Carries the port number from the entry named portNo; 0 or 1 per the description.
        /// </summary>
        public ushort _bitNo;
        /// <summary>
        /// One bit per input. For example, 3 sets bits 0 and 1, enabling those two inputs and
        /// leaving the rest disabled.
        /// </summary>
        public UInt32 _enable;
        /// <summary>
        /// Same bit layout as _enable. With enable 3 and logic 1, input 0 triggers on a rising edge
        /// and input 1 on a falling edge.
        /// </summary>
        public UInt32 _logic;

        public MC_SetIntPortMode()
        {
            functionName = "MC_SetIntPortMode";
            parametersNum = 4;
            functionDescription = "设置指定控制卡输入端口中断使能状态和触发方式\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "m_PortNo:端口号(0~1)\r" +
                                  "enable:输入口中断使能，32位数bit位对应0-无效，1-有效\r" +
                                  "logic:输入口中断触发逻辑：32位数bit位对应1-上升沿触发，0-下降沿触发";

            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("portNo", "UInt16", _bitNo,false),
                 new parameterStruct("enable", "UInt32", _enable,false),
                 new parameterStruct("logic", "UInt32", _logic,false),
           };
        }

        public override FunctionBase Copy()
        {
            // Separate list for the clone.
            var newPara = (MC_SetIntPortMode)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _bitNo = Convert.ToUInt16(paraList[1].paraObject);
            // Convert.ToUInt32 rejects negative values, so a mask with the top bit set must be
            // given as its unsigned value, for example 2147483648.
            _enable = Convert.ToUInt32(paraList[2].paraObject);
            _logic = Convert.ToUInt32(paraList[3].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_int_port_mode(_connectNo, _bitNo, _enable, _logic);
        }
    }
}
