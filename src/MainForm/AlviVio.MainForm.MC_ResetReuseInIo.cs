/*
 * Wraps resetting one virtual IO configuration. FunctionExecution converts the connection number
 * and virtual index, calls mc_reset_reuse_inio and passes its result code back. Both entries are
 * inputs.
 */
namespace AlviVio.MainForm
{
    using System;
    using System.Collections.Generic;

    public class MC_ResetReuseInIo : FunctionBase
    {
        public ushort _connectNo;
        /// <summary>
        /// Documented range is 0 to 15; it is not checked here.
        /// </summary>
        public ushort _ioIndex;

        public MC_ResetReuseInIo()
        {
            functionName = "MC_ResetReuseInIo";
            parametersNum = 2;
            functionDescription = "复位虚拟IO口配置\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "io_index:虚拟IO索引号，取值范围[0,15]";

            // Read by position: connect_no at index 0, io_index at index 1.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo,false),
                new parameterStruct("io_index", "UInt16", _ioIndex,false),
            };
        }

        public override FunctionBase Copy()
        {
            // The copy gets its own list.
            var newPara = (MC_ResetReuseInIo)this.MemberwiseClone();
            newPara.paraList = new List<parameterStruct>(newPara.paraList);
            return newPara;
        }

        public override UInt32 FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // A null paraObject gives 0, while a non-numeric string throws FormatException.
            _ioIndex = Convert.ToUInt16(paraList[1].paraObject);

            return Global.Instance.MotionFuncHandle.mc_reset_reuse_inio(_connectNo, _ioIndex);
        }
    }
}
