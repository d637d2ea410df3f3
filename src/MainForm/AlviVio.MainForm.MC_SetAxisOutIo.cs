/*
 * Wraps setting the level of an axis's dedicated output. FunctionExecution converts four paraList
 * entries to UInt16, passes them to mc_set_axis_out_io and returns its result code. Unlike the
 * call in MC_GetAxisOutIo, this one takes no extra fixed argument.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_SetAxisOutIo : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        /// <summary>
        /// Per the description, 0 is servo enable and 1 is alarm clear.
        /// </summary>
        public ushort _axisIoType;
        /// <summary>
        /// Per the description, 0 is low level and 1 is high level.
        /// </summary>
        public ushort _ioLevel;

        public MC_SetAxisOutIo()
        {
            functionName = "MC_SetAxisOutIo";
            parametersNum = 4;
            functionDescription = "设置轴的专用输出口电平\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:轴号,从0开始\r" +
                                  "axis_io_type:轴IO类型\r" +
                                  "0 = 伺服使能\r" +
                                  "1 = 伺服报警清除\r" +
                                  "io_level:输出电平，0表示低电平，1表示高电平";

            // All four entries are inputs, read by index in this order.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("axis", "UInt16", _axis,false),
                 new parameterStruct("axis_io_type", "UInt16", _axisIoType,false),
                 new parameterStruct("io_level", "UInt16", _ioLevel,false),
           };
        }

        public override FunctionBase Copy()
        {
            // New list for the clone.
            var newPara = (MC_SetAxisOutIo)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            _axisIoType = Convert.ToUInt16(paraList[2].paraObject);
            // For example, io_level "1" with type 0 drives the servo-enable output high.
            // Non-numeric text throws FormatException here.
            _ioLevel = Convert.ToUInt16(paraList[3].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_axis_out_io(_connectNo, _axis, _axisIoType, _ioLevel);
        }
    }
}
