/*
 * Wraps one motion-controller query as a FunctionBase. The constructor declares three inputs and
 * three returned values. FunctionExecution reads the inputs back out of paraList and hands them to
 * mc_get_axis_inio_prm, which writes the three results into this object's fields. The uint that
 * call returns is passed through unchanged.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_GetAxisInIoPrm : FunctionBase
    {
        public ushort _connectNo;
        public ushort _axis;
        public ushort _axisIoType;
        /// <summary>
        /// Written only through the ref arguments of the motion call, as are _ioLogical and
        /// _stopMode. The description gives 0 or 1 as their documented values.
        /// </summary>
        public ushort _enable;
        public ushort _ioLogical;
        public ushort _stopMode;

        public MC_GetAxisInIoPrm()
        {
            functionName = "MC_GetAxisInIoPrm";
            parametersNum = 6;
            functionDescription = "获取轴专用信号IO口逻辑\r" +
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
                                  "enable:返回io是否使能，0表示禁止，1表示使能\r" +
                                  "io_logical:返回io信号有效电平，0表示低电平有效，1表示高电平有效\r" +
                                  "stop_mode:返回遇到信号时轴的停止模式，0表示减速停止，1表示立即停止";

            // FunctionExecution reads entries 0 to 2 by index, so reordering them changes which
            // value goes to which argument. The last flag is true on the three entries the
            // description marks as returned.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("axis", "UInt16", _axis,false),
                 new parameterStruct("axis_io_type", "UInt16", _axisIoType,false),
                 new parameterStruct("enable", "UInt16", _enable,true),
                 new parameterStruct("io_logical", "UInt16", _ioLogical,true),
                 new parameterStruct("stop_mode", "UInt16", _stopMode,true),
           };
        }

        public override FunctionBase Copy()
        {
            // MemberwiseClone copies the fields. The next line gives the copy its own list, so
            // adding or replacing entries in one object does not touch the other. The entries
            // themselves are carried over as they are.
            var newPara = (MC_GetAxisInIoPrm)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override uint FunctionExecution()
        {
            // Convert.ToUInt16 turns a null paraObject into 0 and accepts numeric strings such as
            // "2". It throws for values outside 0 to 65535, for example 70000.
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _axis = Convert.ToUInt16(paraList[1].paraObject);
            _axisIoType = Convert.ToUInt16(paraList[2].paraObject);

            // The outputs land in _enable, _ioLogical and _stopMode only, not in paraList.
            return Global.Instance.MotionFuncHandle.mc_get_axis_inio_prm(_connectNo, _axis, _axisIoType, ref _enable,ref _ioLogical, ref _stopMode);
        }
    }
}
