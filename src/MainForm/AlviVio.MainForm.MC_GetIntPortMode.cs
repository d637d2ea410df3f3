/*
 * Wraps reading a whole input port's interrupt configuration. FunctionExecution takes the
 * connection number and port number from paraList and calls mc_get_int_port_mode. It receives two
 * 32-bit masks into _enable and _logic, one bit per input according to the description.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_GetIntPortMode : FunctionBase
    {
        public ushort _connectNo;
        /// <summary>
        /// Holds the port number, filled from the entry named portNo.
        /// </summary>
        public ushort _bitNo;  
        /// <summary>
        /// Bit mask: per the description, a value of 5 (binary 101) means bits 0 and 2 are enabled.
        /// </summary>
        public UInt32 _enable;
        public UInt32 _logic;

        public MC_GetIntPortMode()
        {
            functionName = "MC_GetIntPortMode";
            parametersNum = 4;
            functionDescription = "获取指定控制卡输入端口中断使能状态和触发方式\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "m_PortNo:端口号(0~1)\r" +
                                  "enable:输入口中断使能，32位数bit位对应0-无效，1-有效\r" +
                                  "logic:输入口中断触发逻辑：32位数bit位对应1-上升沿触发，0-下降沿触发";

            // Entry order is fixed by the indexed reads below; enable and logic are the returned
            // entries.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("portNo", "UInt16", _bitNo,false),
                 new parameterStruct("enable", "UInt32", _enable,true),
                 new parameterStruct("logic", "UInt32", _logic,true),
           };
        }

        public override FunctionBase Copy()
        {
            // The copy gets its own list.
            var newPara = (MC_GetIntPortMode)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // The description lists ports 0 and 1.
            _bitNo = Convert.ToUInt16(paraList[1].paraObject);

            return Global.Instance.MotionFuncHandle.mc_get_int_port_mode(_connectNo, _bitNo, ref _enable, ref _logic);
        }
    }
}
