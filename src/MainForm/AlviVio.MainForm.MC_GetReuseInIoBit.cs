/*
 * Wraps reading one virtual IO bit. FunctionExecution converts the connection number and virtual
 * index from paraList and calls mc_get_reuse_inio_bit. The state is written into the byte field
 * _ioState, and the result code passes through.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_GetReuseInIoBit : FunctionBase
    {
        public ushort _connectNo;
        public ushort _ioIndex;
        /// <summary>
        /// A byte rather than a ushort, matching the "Byte" type string of its entry.
        /// </summary>
        public byte _ioState;

        public MC_GetReuseInIoBit()
        {
            functionName = "MC_GetReuseInIoBit";
            parametersNum = 3;
            functionDescription = "按位获取虚拟IO口状态\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "io_index:虚拟IO索引号，取值范围[0,15]\r" +
                                  "IoState:返回虚拟IO口状态";

            // io_index is documented as 0 to 15; nothing here enforces that range.
            paraList = new List<parameterStruct>()
            {
                 new parameterStruct("connect_no", "UInt16", _connectNo,false),
                 new parameterStruct("io_index", "UInt16", _ioIndex,false),
                 new parameterStruct("IoState", "Byte", _ioState,true),
           };
        }

        public override FunctionBase Copy()
        {
            // Clone with its own list.
            var newPara = (MC_GetReuseInIoBit)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // A null paraObject becomes index 0.
            _ioIndex = Convert.ToUInt16(paraList[1].paraObject);

            return Global.Instance.MotionFuncHandle.mc_get_reuse_inio_bit(_connectNo, _ioIndex, ref _ioState);
        }
    }
}
