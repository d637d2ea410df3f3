/*
 * Wraps reading the interrupt status of one 32-bit input port. FunctionExecution converts the
 * connection and port numbers and calls mc_get_port_int_state. The status mask comes back into
 * _intState, and the motion call's result code is returned.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_GetPortIntState : FunctionBase
    {
        public ushort _connectNo;
        /// <summary>
        /// Carries the port number, read from the entry named portNo.
        /// </summary>
        public ushort _bitNo;    
        /// <summary>
        /// Bit mask filled by the ref argument. Per the description, a 0 bit means the interrupt
        /// fired and 1 means it did not, the reverse of the enable masks in the port-mode wrappers.
        /// </summary>
        public UInt32 _intState;

        public MC_GetPortIntState()
        {
            functionName = "MC_GetPortIntState";
            parametersNum = 3;
            functionDescription = "读取指定控制卡的输入口中断状态，一次读32位\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "m_PortNo:端口号(0~1)\r" +
                                  "interrupt_status:获取到的中断触发状态 0表示中断触发，1表示中断未触发";

            // Only interrupt_status carries the true flag.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("portNo", "UInt16", _bitNo,false),
                 new parameterStruct("interrupt_status", "UInt32", _intState,true),
           };
        }

        public override FunctionBase Copy()
        {
            // New list for the clone.
            var newPara = (MC_GetPortIntState)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _bitNo = Convert.ToUInt16(paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_get_port_int_state(_connectNo, _bitNo, ref _intState);
        }
    }
}
