/*
 * Wraps configuring one dedicated axis input. FunctionExecution converts all six paraList entries
 * to UInt16, passes them to mc_set_axis_inio_prm and returns its result code. It takes the same
 * six parameters in the same order as MC_GetAxisInIoPrm, but all as inputs.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_SetAxisInIoPrm : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public ushort _axisIoType;
        /// <summary>
        /// Per the description: 0 disables the signal, 1 enables it.
        /// </summary>
        public ushort _enable;
        /// <summary>
        /// Per the description: 0 means active low, 1 means active high.
        /// </summary>
        public ushort _ioLogical;
        /// <summary>
        /// Per the description: 0 decelerates to a stop, 1 stops immediately when the signal
        /// triggers.
        /// </summary>
        public ushort _stopMode;

        public MC_SetAxisInIoPrm()
        {
            functionName = "MC_SetAxisInIoPrm";
            parametersNum = 6;
            functionDescription = "配置轴专用信号IO口逻辑\r" +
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
                                  "enable:io是否使能，0表示禁止，1表示使能\r" +
                                  "io_logical:io信号有效电平，0表示低电平有效，1表示高电平有效\r" +
                                  "stop_mode:遇到信号时轴的停止模式，0表示减速停止，1表示立即停止";

            // Entry positions must match the indexed reads below; all entries are inputs.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("axis", "UInt16", _axis,false),
                 new parameterStruct("axis_io_type", "UInt16", _axisIoType,false),
                 new parameterStruct("enable", "UInt16", _enable,false),
                 new parameterStruct("io_logical", "UInt16", _ioLogical,false),
                 new parameterStruct("stop_mode", "UInt16", _stopMode,false),
           };
        }

        public override FunctionBase Copy()
        {
            // The copy gets its own list.
            var newPara = (MC_SetAxisInIoPrm)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            _axisIoType = Convert.ToUInt16(paraList[2].paraObject);
            // Values are passed as given, and nothing here limits them to 0 or 1. For example,
            // enable 1, io_logical 0 and stop_mode 1 with axis_io_type 4 ask for an active-low
            // emergency stop that halts the axis immediately.
            _enable = Convert.ToUInt16(paraList[3].paraObject);
            _ioLogical = Convert.ToUInt16(paraList[4].paraObject);
            _stopMode = Convert.ToUInt16(paraList[5].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_axis_inio_prm(_connectNo, _axis, _axisIoType, _enable, _ioLogical, _stopMode);
        }
    }
}
