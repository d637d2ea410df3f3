/*
 * Wraps the query of one axis's dedicated output level. FunctionExecution converts the first three
 * paraList entries to UInt16 and calls mc_get_axis_out_io, and the level comes back through a ref
 * argument into _ioLevel. The call's uint result is returned as is.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_GetAxisOutIo : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public ushort _axisIoType;
        /// <summary>
        /// Output field written by the motion call; the description documents 0 as low level and 1
        /// as high level.
        /// </summary>
        public ushort _ioLevel;

        public MC_GetAxisOutIo()
        {
            functionName = "MC_GetAxisOutIo";
            parametersNum = 4;
            functionDescription = "获取轴的专用输出口电平\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "axis:轴号,从0开始\r" +
                                  "axis_io_type:轴IO类型\r" +
                                  "0 = 伺服使能\r" +
                                  "1 = 伺服报警清除\r" +
                                  "io_level:返回实际电平，0表示低电平，1表示高电平";

            // Entries are read by position in FunctionExecution, so connect_no, axis and
            // axis_io_type must stay at indexes 0, 1 and 2. Only io_level carries the true flag.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("axis", "UInt16", _axis,false),
                 new parameterStruct("axis_io_type", "UInt16", _axisIoType,false),
                 new parameterStruct("io_level", "UInt16", _ioLevel,true),
           };
        }

        public override FunctionBase Copy()
        {
            // The copy gets a new list, so editing one object's parameter list leaves the other's
            // untouched.
            var newPara = (MC_GetAxisOutIo)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            // Per the description, axis_io_type 0 reads the servo-enable output and 1 reads the
            // alarm-clear output. A value above 65535 makes Convert throw before the call is made.
            _axisIoType = Convert.ToUInt16(paraList[2].paraObject);

            // The trailing true is fixed here and has no parameter entry.
            return Global.Instance.MotionFuncHandle.mc_get_axis_out_io(_connectNo, _axis, _axisIoType,ref _ioLevel, true);
        }
    }
}
